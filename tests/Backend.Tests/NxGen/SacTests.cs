/*
 * Tests service access control against a properties file. The file lists clients and methods
 * between colons and gives flags per client, per version and per method. APP1 is allowed lookup
 * (Y) but refused validate (N). APP2 is set to Y and succeeds on validate. The unlisted APP3 is
 * refused with code 2000, and a grant carries code 1000.
 */
using com.priravik.nxgen.sac.v2.ientities;
using com.priravik.nxgen.sac.v2.service;
using Xunit;

namespace Backend.Tests.NxGen
{
	public class SacTests
	{
		private static ServiceAccessControlReply Ask(Sac sac, string client, string method)
		{
			VersionId version = new VersionId();
			version.setServiceId("dghz");
			// Major version 5 is the one the v5.APP1 entry covers.
			version.setMajor(5);
			ServiceAccessControlRequest request = new ServiceAccessControlRequest();
			request.setClientId(client);
			request.setVersion(version);
			request.setMethodName(method);
			return sac.validateClient(request);
		}

		[Fact]
		public void ValidateClientGrantsAListedClientAndRefusesOthers()
		{
			string props = NxGenTemp.Write(NxGenTemp.Folder(), "sac.properties",
				"ServiceName=dghz\nClientList=:APP1:APP2:\nMethodList=:lookup:validate:\n" +
				"APP1=S\nv5.APP1=S\nlookup.APP1=Y\nvalidate.APP1=N\nAPP2=Y\n");
			Sac sac = SacFactory.createSac(props, "dghz");

			ServiceAccessControlReply granted = Ask(sac, "APP1", "lookup");
			Assert.Equal("SUCCESS", granted.getHighestSeverity());
			Assert.Equal("1000", granted.getNotifications()[0].getCode());

			ServiceAccessControlReply unlisted = Ask(sac, "APP3", "lookup");
			Assert.Equal("ERROR", unlisted.getHighestSeverity());
			Assert.Equal("2000", unlisted.getNotifications()[0].getCode());

			Assert.Equal("ERROR", Ask(sac, "APP1", "validate").getHighestSeverity());
			Assert.Equal("SUCCESS", Ask(sac, "APP2", "validate").getHighestSeverity());
		}
	}
}
