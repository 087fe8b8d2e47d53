/*
 * Writes to the response, on each load, the physical paths that MapPath resolves for the page's
 * own directory, the site root, and relative or root-based file paths.
 */
namespace test
{
	using System;

	/// <summary>
	/// WebForm7 的摘要说明。
	/// </summary>
	public class WebForm7 : System.Web.UI.Page
	{

		private void Page_Load(object sender, System.EventArgs e)
		{
			Response.Write("该文件所在目录："+MapPath("")+"<br>");
			// A leading slash makes the path root-based instead of relative to this page's
			// directory.
			Response.Write("该网站所在的目录："+MapPath("/")+"<br>");
			Response.Write("获取该页面目录下的一个文件的路径："+MapPath("Pic/bg.bmp")+"<br>");
			Response.Write("获取该页面目录父目录中的一个文件的路径："+MapPath("../Pic/bg.bmp")+"<br>");
			Response.Write("获取该网站所在目录下的一个文件："+MapPath("/Web.Config")+"<br>");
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
