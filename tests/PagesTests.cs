/*
 * Starts the back end once for the whole fixture with host/start and checks the HTTP response
 * bodies of its pages. StartBackEnd walks up from the test folder to the repository root and picks
 * two free loopback ports, which it passes as PORT and FASTCGI_PORT. It then polls WebForm2.aspx
 * until it gets OK. Get and the tests use the client, root and port that StartBackEnd sets.
 * StopBackEnd disposes the client and kills the host's process tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NUnit.Framework;

namespace Tests
{
	// The eight pages through the back end that the README's start command runs on free ports.
	public class PagesTests
	{
		string root;
		int port;
		Process host;
		HttpClient client;

		[OneTimeSetUp]
		public async Task StartBackEnd()
		{
			root = TestContext.CurrentContext.TestDirectory;
			// Climbs one parent folder at a time until the folder holding host/start is reached.
			while (!File.Exists(Path.Combine(root, "host", "start")))
				root = Path.GetDirectoryName(root);
			// Port 0 makes the OS choose a free port. Both listeners stay open together so the two
			// ports differ, and they are stopped before the host starts so it can bind them.
			var listeners = new[] { new TcpListener(IPAddress.Loopback, 0), new TcpListener(IPAddress.Loopback, 0) };
			foreach (var listener in listeners)
				listener.Start();
			port = ((IPEndPoint)listeners[0].LocalEndpoint).Port;
			var start = new ProcessStartInfo("bash", "host/start") { WorkingDirectory = root };
			start.Environment["PORT"] = port.ToString();
			start.Environment["FASTCGI_PORT"] = ((IPEndPoint)listeners[1].LocalEndpoint).Port.ToString();
			foreach (var listener in listeners)
				listener.Stop();
			host = Process.Start(start);
			// The trailing slash in "/src/" makes relative names such as "WebForm2.aspx" resolve
			// inside src.
			client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port + "/src/") };

			// Each pass fails at once if the host has exited and treats a refused connection as
			// not ready yet. It stops with a failure after three minutes, waiting 500 ms between
			// tries.
			var deadline = DateTime.Now.AddMinutes(3);
			while (true)
			{
				Assert.That(host.HasExited, Is.False, "host/start ended");
				try
				{
					if ((await client.GetAsync("WebForm2.aspx")).StatusCode == HttpStatusCode.OK)
						return;
				}
				catch (HttpRequestException) { }
				Assert.That(DateTime.Now, Is.LessThan(deadline), "the back end did not answer");
				await Task.Delay(500);
			}
		}

		[OneTimeTearDown]
		public void StopBackEnd()
		{
			client?.Dispose();
			if (host != null && !host.HasExited)
			{
				// Passing true also ends the processes the script started, not only bash.
				host.Kill(true);
				host.WaitForExit();
			}
		}

		/// <summary>
		/// Adds the User-Agent only when one is given, fails unless the status is OK and returns
		/// the body as text. TryAddWithoutValidation sends the agent string as written.
		/// </summary>
		async Task<string> Get(string page, string agent = null)
		{
			var request = new HttpRequestMessage(HttpMethod.Get, page);
			if (agent != null)
				request.Headers.TryAddWithoutValidation("User-Agent", agent);
			var response = await client.SendAsync(request);
			Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.OK));
			return await response.Content.ReadAsStringAsync();
		}

		// WebForm2: the strings differ; 3: the indexes; 4: the unchanged and the inserted sentence;
		// 5: the whole join and the join of two from index 1; 8: its own html page.
		[TestCase("WebForm2.aspx", "str1和str2值不相同。")]
		[TestCase("WebForm3.aspx", "0<br>15<br>-1<br>")]
		[TestCase("WebForm4.aspx", "I am from China<br>I am from Beijing,China<br>")]
		[TestCase("WebForm5.aspx", "时尚,流星,畅想,未来,今朝,希望<br>流星,畅想<br>")]
		[TestCase("WebForm8.aspx", "<html><head><title>自动创建网页</title></head><body>这是自动生成的网页！</body></html>")]
		public async Task PageWritesItsOutput(string page, string output)
		{
			Assert.That(await Get(page), Is.EqualTo(output));
		}

		[Test]
		public async Task WebForm6PostsItsFormBack()
		{
			string page = await Get("WebForm6.aspx");
			StringAssert.Contains("<form method=\"post\" action=\"WebForm6.aspx\"", page);
			// When the hidden field is missing, the failed match gives an empty group value, which
			// the next assertion rejects.
			string viewState = Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
			Assert.That(viewState, Is.Not.Empty);

			// Posts back only the view state the page itself sent, to check that the page accepts
			// its own form.
			var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["__VIEWSTATE"] = viewState });
			var response = await client.PostAsync("WebForm6.aspx", form);
			Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.OK));
		}

		[Test]
		public async Task WebForm7MapsTheFivePaths()
		{
			// Mono maps "" to the application root, the repository root here.
			string r = root + "/";
			Assert.That(await Get("WebForm7.aspx"), Is.EqualTo(
				"该文件所在目录：" + r + "<br>该网站所在的目录：" + r + "<br>"
				+ "获取该页面目录下的一个文件的路径：" + r + "src/Pic/bg.bmp<br>"
				+ "获取该页面目录父目录中的一个文件的路径：" + r + "Pic/bg.bmp<br>"
				+ "获取该网站所在目录下的一个文件：" + r + "Web.Config<br>"));
		}

		[Test]
		public async Task WebForm9DescribesClientBrowserAndServer()
		{
			// The page's browser and operating-system lines are checked against this old Internet
			// Explorer agent string.
			string page = await Get("WebForm9.aspx", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)");
			StringAssert.Contains("访问IP：127.0.0.1<br>", page);
			StringAssert.Contains("浏览器名称：IE；浏览器版本：6.0；", page);
			StringAssert.Contains("操作系统：WinXP。", page);
			// The page must report the port chosen in StartBackEnd.
			StringAssert.Contains("服务器端口：" + port + "<br>", page);
		}
	}
}
