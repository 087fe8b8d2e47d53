namespace test
{
	using System;

	/// <summary>
	/// WebForm3 的摘要说明。
	/// </summary>
	public class WebForm3 : System.Web.UI.Page
	{

		private void Page_Load(object sender, System.EventArgs e)
		{
			string strWget="Hello,Tom,how are you?";
			//从搜索范围的开始向后查找（从左到右）
			int i=strWget.IndexOf("H");
			Response.Write(i.ToString()+"<br>");
			//如果找不到就返回-1
			i=strWget.IndexOf("re");
			Response.Write(i.ToString()+"<br>");
			//如果将要查找的字符串变长，比如：Hello;将返回-1（从A字符串中是没法找
			//到hello的，因为这里区分大小写）
			//指定搜索开始位置
			i=strWget.IndexOf("H",1,5);
			Response.Write(i.ToString()+"<br>");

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
