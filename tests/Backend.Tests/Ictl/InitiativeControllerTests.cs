/*
 * Tests the initiative controller with a two-rule manifest that is passed through the encoder and
 * back through the decoder. Ask sends a status request for one initiative context from a given
 * meter, using a new controller each time, so no state carries between calls. The first test shows
 * two things. A rule matches a longer initiative id that begins with its own. A rule with no
 * domain matches any domain. An initiative not covered by any rule gets ENABLED with note 301, and
 * a client whose meter differs from the manifest's gets error 103 and no statuses.
 */
using com.priravik.nxgen.ictl.v1.ientities;
using com.priravik.nxgen.ictl.v1.util;
using Xunit;

namespace Backend.Tests.Ictl
{
    public class InitiativeControllerTests
    {
        static DecodedManifestRule Rule(string initiativeId, string domain, string status)
        {
            DecodedManifestRule rule = new DecodedManifestRule();
            rule.setInitiativeId(initiativeId);
            rule.setDomain(domain);
            // The rule's service id is the same "dghz" that the controller is created with below.
            rule.setServiceId("dghz");
            rule.setStatus(status);
            return rule;
        }

        static ClientDetail Client(string meterNumber)
        {
            // Company and release stay fixed, so the meter number is the only client detail that
            // tests vary.
            ClientDetail client = new ClientDetail();
            client.setMeterNumber(meterNumber);
            client.setCompanyId("Company7");
            client.setSoftwareRelease("3.1");
            return client;
        }

        // The manifest goes through the encoder and back through the decoder before the controller
        // sees it.
        static InitiativeController Controller()
        {
            DecodedManifest plain = new DecodedManifest(new DecodedManifestVersion(1, 0),
                new DecodedManifestRule[] { Rule("HAZARD1.SHIPPING", "SHIPPING", "ENABLED"), Rule("NEM", null, "DISABLED") },
                Client("123456789"), "VALID");
            // Both the encoder and the decoder are called with null as their second argument.
            InitiativeManifest manifest = InitiativeManifestEncoder.encode(plain, null);
            return new InitiativeController(InitiativeManifestDecoder.decode(manifest, null), "dghz", null);
        }

        static InitiativeStatusReply Ask(string meterNumber, string initiativeId, string domain)
        {
            InitiativeContext context = new InitiativeContext();
            context.setInitiativeId(initiativeId);
            context.setDomain(domain);
            InitiativeStatusRequest request = new InitiativeStatusRequest();
            request.setClientDetail(Client(meterNumber));
            request.setInitiativeContext(new InitiativeContext[] { context });
            return Controller().getInitiativeStatus(request);
        }

        [Fact]
        public void Initiatives_the_decoded_manifest_names_get_its_status()
        {
            // HAZARD1.SHIPPING.FDXG is matched by the rule HAZARD1.SHIPPING, whose domain SHIPPING
            // matches too.
            InitiativeStatusReply enabled = Ask("123456789", "HAZARD1.SHIPPING.FDXG", "SHIPPING");
            Assert.Equal("ENABLED", enabled.getInitiativeContextStatus()[0].getInitiativeStatusType());
            Assert.Equal("SUCCESS", enabled.getHighestSeverity());

            // The NEM rule has a null domain, yet it still applies to LABELING.
            InitiativeStatusReply disabled = Ask("123456789", "NEM.CLASS1_DG", "LABELING");
            Assert.Equal("DISABLED", disabled.getInitiativeContextStatus()[0].getInitiativeStatusType());
        }

        [Fact]
        public void An_initiative_the_manifest_does_not_name_gets_the_default_with_a_note()
        {
            InitiativeStatusReply reply = Ask("123456789", "OTHER.FEATURE", "RATING");
            Assert.Equal("ENABLED", reply.getInitiativeContextStatus()[0].getInitiativeStatusType());
            // The default status comes with a NOTE severity instead of SUCCESS.
            Assert.Equal("NOTE", reply.getHighestSeverity());
            Assert.Equal("301", reply.getNotifications()[0].getCode());
        }

        [Fact]
        public void A_client_whose_details_differ_from_the_manifest_is_refused()
        {
            // Only the meter number differs from the manifest's client, and that alone is enough
            // to refuse the request.
            InitiativeStatusReply reply = Ask("999999999", "HAZARD1.SHIPPING", "SHIPPING");
            Assert.Equal("ERROR", reply.getHighestSeverity());
            Assert.Equal("103", reply.getNotifications()[0].getCode());
            Assert.Null(reply.getInitiativeContextStatus());
        }
    }
}
