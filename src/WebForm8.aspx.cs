/*
 * Writes a complete small HTML document straight into the response on the first request; postbacks
 * write nothing from this handler.
 */
namespace test
{
	using System;
	/// <summary>
	/// WebForm8 的摘要说明。
	/// </summary>
	public class WebForm8 : System.Web.UI.Page
	{
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Any markup the page renders later is appended after these writes.
			if(!IsPostBack)
			{
				Response.Write("<html><head><title>自动创建网页</title></head>");
				Response.Write("<body>");
				Response.Write("这是自动生成的网页！");
				Response.Write("</body></html>");
			}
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
