/*
 * Tests creating the logger from a properties file. The file sets an INFO threshold, a general log
 * in a subfolder not yet created, and a separate INFO log. The tests check where each level is
 * written, the line formats, that one instance serves repeated requests for the same file and
 * service, and that an implementation class that is no logger is refused.
 */
using System.IO;
using com.priravik.nxgen.ngl.v2.ientities;
using com.priravik.nxgen.ngl.v2.service;
using Xunit;

namespace Backend.Tests.NxGen
{
	public class NglTests
	{
		[Fact]
		public void CreateNglWritesEachLevelWhereItsPropertiesSay()
		{
			string folder = NxGenTemp.Folder();
			string info = Path.Combine(folder, "info.log");
			// The logs subfolder is not created here, so the logger must create it for the read
			// below to work.
			string all = Path.Combine(folder, "logs", "all.log");
			string props = NxGenTemp.Write(folder, "svc.properties",
				"ngl.level=INFO\nngl.file=" + all + "\nngl.file.info=" + info + "\n");

			NglInterface logger = NglFactory.createNgl(props, "svc");
			Assert.False(logger.debugActive());
			logger.debug("not written", "1", "T.debug");
			logger.info("tx-1", "request in", "100", "T.run");
			logger.error("disk full", new object[] { "free=", 0 }, "900", "T.save");

			string infoText = File.ReadAllText(info);
			// An INFO line holds the padded level, service, [transaction], code and location, then
			// " - " and the message. The error line appends its arguments after the message.
			Assert.Contains("INFO  svc [tx-1] 100 T.run - request in", infoText);
			Assert.DoesNotContain("disk full", infoText);
			string allText = File.ReadAllText(all);
			Assert.Contains("ERROR svc 900 T.save - disk full free=0", allText);
			Assert.DoesNotContain("not written", allText + infoText);
			// A second request with the same properties file and service name returns the same
			// instance.
			Assert.Same(logger, NglFactory.createNgl(props, "svc"));
		}

		[Theory]
		[InlineData("com.priravik.nxgen.ngl.v2.service.NglUtil")]
		[InlineData("com.priravik.nxgen.ngl.v2.service.NoSuchLogger")]
		public void CreateNglRefusesAClassThatIsNoLogger(string className)
		{
			// NglUtil exists but is not a logger, and NoSuchLogger does not exist; both make
			// creation throw NglException.
			string folder = NxGenTemp.Folder();
			string props = NxGenTemp.Write(folder, "bad.properties", "logger.impl.classname=" + className + "\n");
			Assert.Throws<NglException>(() => NglFactory.createNgl(props, "svc"));
		}
	}
}
