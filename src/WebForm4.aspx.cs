namespace test
{
	using System;

	/// <summary>
	/// WebForm4 的摘要说明。
	/// </summary>
	public class WebForm4 : System.Web.UI.Page
	{

		private void Page_Load(object sender, System.EventArgs e)
		{
			string strName="I am from China";
			//在第10位的哪一个位置前插入Beijing,
			string sName=strName.Insert(10,"Beijing,");
			// Insert returns a new string, so strName still prints unchanged.
			Response.Write(strName+"<br>");
			Response.Write(sName+"<br>");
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
