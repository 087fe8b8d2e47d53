/*
 * Opens a test database under a relative ".dbopenfiles" folder, starting it if the default
 * controller finds one there and otherwise creating it with an "SA" login.
 */
using System.IO;

using NUnit.Framework;

using Calvato.Data.Minosse.Configuration;

namespace Calvato.Data.Minosse.Test {
	[TestFixture]
	public class DatabaseOpen {
		[Test]
		public void OpenDatabase() {
			DefaultDatabaseConfig dconfig = new DefaultDatabaseConfig();
			dconfig.DatabasePath = Path.Combine(".dbopenfiles", "database");
			dconfig.LogPath = Path.Combine(Path.Combine(".dbopenfiles", "database"), "logs");

			// DirectoryInfo.Create also makes any missing parent folders, so this one call builds
			// both the database and log folders before the controller touches them.
			EnsureDirectory(Path.Combine(Path.Combine(".dbopenfiles", "database"), "logs"));

			DatabaseController dcontroller = DatabaseController.DefaultController;

			DatabaseControlSystem dcs;
			if (dcontroller.DatabaseExists(dconfig)) {
				dcs = dcontroller.StartDatabase(dconfig);
			} else {
				dcs = dcontroller.CreateDatabase(dconfig, "SA", "pass");
			}
		}

		private static void EnsureDirectory(string path) {
			DirectoryInfo dir = new DirectoryInfo(path);
			if (! dir.Exists)
				dir.Create();
		}
	}
}
