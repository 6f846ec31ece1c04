/*
 * Tests error translation. Create writes a default bundle and a French bundle of message texts,
 * plus a properties file naming their folder, then builds the service for "dghz". Request sends
 * warning 200 with a PKG parameter followed by error 100. The tests check three things: the
 * default and localized texts with parameters filled in, the fallback when a locale has no bundle,
 * and sorting by severity while keeping the request order within one severity.
 */
using System.IO;
using com.priravik.nxgen.errh.v2.ientities;
using com.priravik.nxgen.errh.v2.service;
using Xunit;

namespace Backend.Tests.NxGen
{
	public class ErrhTests
	{
		private static Errh Create()
		{
			string folder = NxGenTemp.Folder();
			Directory.CreateDirectory(Path.Combine(folder, "bundles"));
			// {PKG} takes the parameter's value, and {UNIT} has no parameter and renders as
			// nothing. In the French text, {PKG,U} renders the value upper-cased, giving BOX7.
			NxGenTemp.Write(folder, "bundles/dghz.xml", "<properties>" +
				"<entry key=\"100\">Application id is missing.</entry>" +
				"<entry key=\"200\">Package {PKG} exceeds the limit{UNIT}.</entry></properties>");
			NxGenTemp.Write(folder, "bundles/dghz_fr.xml", "<properties>" +
				"<entry key=\"100\">Identifiant d'application manquant.</entry>" +
				"<entry key=\"200\">Le colis {PKG,U} depasse la limite.</entry></properties>");
			// The properties file holds one key, errh.bundle.path, set to the bundles folder.
			string props = NxGenTemp.Write(folder, "errh.properties", "errh.bundle.path=" + Path.Combine(folder, "bundles") + "\n");
			return ErrhFactory.createErrh(props, "dghz");
		}

		private static ErrorTranslationRequest Request(string language)
		{
			NotificationParameter pkg = new NotificationParameter();
			pkg.setId("PKG");
			pkg.setValue("box7");
			Notification warning = new Notification();
			warning.setCode("200");
			warning.setSeverity("WARNING");
			warning.setMessageParameters(new NotificationParameter[] { pkg });
			Notification error = new Notification();
			error.setCode("100");
			error.setSeverity("ERROR");
			Localization localization = new Localization();
			localization.setLanguageCode(language);
			ErrorTranslationRequest request = new ErrorTranslationRequest();
			request.setLocalization(localization);
			request.setNotifications(new Notification[] { warning, error });
			return request;
		}

		[Fact]
		public void TranslateGivesTheTextsOfTheRequestedLocale()
		{
			ErrorTranslationReply reply = Create().translate(Request("fr"));

			// The reply's own severity is SUCCESS, while the translated highest severity is ERROR,
			// taken from the notifications.
			Assert.Equal("SUCCESS", reply.getHighestSeverity());
			Assert.Equal("ERROR", reply.getTranslatedHighestSeverity());
			Notification[] notes = reply.getTranslatedNotifications();
			// Error 100 comes first although it was sent second, because notifications are sorted
			// by severity.
			Assert.Equal("100", notes[0].getCode());
			Assert.Equal("Application id is missing.", notes[0].getMessage());
			Assert.Equal("Identifiant d'application manquant.", notes[0].getLocalizedMessage());
			Assert.Equal("Package box7 exceeds the limit.", notes[1].getMessage());
			Assert.Equal("Le colis BOX7 depasse la limite.", notes[1].getLocalizedMessage());
		}

		[Fact]
		public void TranslateFallsBackToTheDefaultBundleForALocaleWithout()
		{
			ErrorTranslationReply reply = Create().translate(Request("de"));

			// There is no German bundle, so the reply carries note 302 and the localized text
			// comes from the default bundle.
			Assert.Equal("NOTE", reply.getHighestSeverity());
			Assert.Equal("302", reply.getNotifications()[0].getCode());
			Assert.Equal("Package box7 exceeds the limit.", reply.getTranslatedNotifications()[1].getLocalizedMessage());
		}

		[Fact]
		public void TranslateKeepsTheRequestOrderWithinASeverity()
		{
			ErrorTranslationRequest request = Request("fr");
			Notification second = new Notification();
			second.setCode("100");
			second.setSeverity("WARNING");
			// A second code-100 notification is added with WARNING severity. The expected result
			// is the ERROR first, then the two warnings in the order they were sent.
			request.setNotifications(new Notification[] { request.getNotifications()[0], request.getNotifications()[1], second });

			Notification[] notes = Create().translate(request).getTranslatedNotifications();

			Assert.Equal(new[] { "100ERROR", "200WARNING", "100WARNING" },
				System.Array.ConvertAll(notes, n => n.getCode() + n.getSeverity()));
		}
	}
}
