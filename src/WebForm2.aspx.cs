namespace test
{
	using System;

	/// <summary>
	/// WebForm2 的摘要说明。
	/// </summary>
	public class WebForm2 : System.Web.UI.Page
	{
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			string str1="Hello";
			string str2="hello";
			// Equals compares ordinally and case-sensitively, so "Hello" and "hello" differ and
			// the else branch always runs.
			if(str1.Equals(str2))
				Response.Write("str1和str2值相同。");
			else
				Response.Write("str1和str2值不相同。");
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Load to Load. Without it the handler never runs.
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
