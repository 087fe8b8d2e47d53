/*
 * Reports on each load the client's address and host name, several browser capabilities and a set
 * of server variables, writing each as labelled text straight into the response.
 */
namespace test
{
	using System;

	/// <summary>
	/// WebForm9 的摘要说明。
	/// </summary>
	public class WebForm9 : System.Web.UI.Page
	{
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			Response.Write("客户访问信息<br>");
			Response.Write("访问IP："+Request.UserHostAddress+"<br>");
			Response.Write("DNS："+Request.UserHostName+"<br>");
		
			//取得客户端浏览器
			System.Web.HttpBrowserCapabilities bc=Request.Browser;

			Response.Write("浏览器属性<br>");
			Response.Write("浏览器类型："+bc.Type+"；");
			Response.Write("浏览器名称："+bc.Browser+"；");
			Response.Write("浏览器版本："+bc.Version+"；");
			// MajorVersion and MinorVersion are the integer and fractional parts of the one
			// reported browser version, so version 6.0 gives 6 and 0.
			Response.Write("最新版本："+bc.MajorVersion+"；");
			Response.Write("最早版本："+bc.MinorVersion+"。<br>");
			Response.Write("操作系统："+bc.Platform+"。<br>");
			Response.Write("是否支持框架："+bc.Frames+"；");
			Response.Write("是否支持表格："+bc.Tables+"。<br>");

			Response.Write("服务器信息<br>");
			// ServerVariables returns null for an unknown name, and concatenation writes that as
			// an empty value.
			Response.Write("服务器IP："+Request.ServerVariables["LOCAL_ADDR"]+"<br>");
			Response.Write("服务器名称："+Request.ServerVariables["SERVER_NAME"]+"<br>");
			Response.Write("服务器端口："+Request.ServerVariables["SERVER_PORT"]+"<br>");
			Response.Write("服务器协议："+Request.ServerVariables["SERVER_PROTOCOL"]+"<br>");
			Response.Write("服务器软件："+Request.ServerVariables["SERVER_SOFTWARE"]+"<br>");
			// APPL_PHYSICAL_PATH is the application's folder on disk, while PATH_TRANSLATED is
			// this request's file on disk.
			Response.Write("网站物理路径："+Request.ServerVariables["APPL_PHYSICAL_PATH"]+"<br>");
			Response.Write("文件虚拟路径："+Request.ServerVariables["PATH_INFO"]+"<br>");
			Response.Write("文件物理路径："+Request.ServerVariables["PATH_TRANSLATED"]+"<br>");
		
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
			 this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
