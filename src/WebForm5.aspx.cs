/*
 * Writes a fixed six-word array to the response twice on each load: first with all words joined by
 * commas, then only the two elements starting at index 1.
 */
namespace test
{
	using System;

	/// <summary>
	/// WebForm5 的摘要说明。
	/// </summary>
	public class WebForm5 : System.Web.UI.Page
	{
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			string strSep=",";
			string[] arrStr={"时尚","流星","畅想","未来","今朝","希望"};
			string strT=string.Join(strSep,arrStr);
	
			Response.Write(strT+"<br>");
			//取数组中Index从1开始、数量为2的一组元素
			strT=string.Join(strSep,arrStr,1,2);

			// Here strT is "流星,畅想": elements 1 and 2 joined by a comma.
			Response.Write(strT+"<br>");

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
