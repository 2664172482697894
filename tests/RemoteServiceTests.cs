using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Maritz.MMS.Entities.Participant;
using MarsFramework;
using Renmevik.RenmevikObjects.CustomerProfile;
using RenmevikServices;
using Xunit;

namespace RenmevikPointBankService.Tests
{
    /// <summary>
    /// Runs the stand-in for the two SOAP services at the configured addresses while the tests of
    /// this collection run, one at a time.
    /// </summary>
    public sealed class StandInServices : IDisposable
    {
        /// <summary>
        /// The property initializer runs before the constructor body, reading profiles.xml from the
        /// output folder; if the file is missing, File.OpenRead throws and the fixture cannot be
        /// built.
        /// </summary>
        public RenmevikServicesHost Host { get; } = new RenmevikServicesHost(Path.Combine(AppContext.BaseDirectory, "profiles.xml"));

        public StandInServices()
        {
            // Start binds both configured addresses; HttpListener.Start throws if another listener
            // already holds one of them.
            Host.Start();
        }

        public void Dispose()
        {
            // Closing the listener makes the worker's blocked GetContext throw, which Serve
            // catches and returns from, so the Join ends.
            Host.Dispose();
        }
    }

    [CollectionDefinition("stand-in services")]
    public class StandInServicesCollection : ICollectionFixture<StandInServices>
    {
    }

    /// <summary>
    /// The operations that call the loyalty program's SOAP services, here its stand-in.
    /// </summary>
    [Collection("stand-in services")]
    public class RemoteServiceTests
    {
        /// <summary>
        /// Account identifiers of profiles in profiles.xml; the third is a 32-character hex string
        /// rather than nine digits.
        /// </summary>
        private const string Elite = "123456789";
        private const string Associate = "987654321";
        private const string UuidMember = "4f1c2d9e8b7a4c3d9e0f1a2b3c4d5e6f";

        private readonly StandInServices services;

        public RemoteServiceTests(StandInServices services)
        {
            this.services = services;
        }

        /// <summary>
        /// accountParms is assigned only when an override is given, and then holds the single
        /// PRODUCTSEGMENTOVERRIDE parm.
        /// </summary>
        private static ParticipantIdentity Identity(string accountIdentifier, string productSegmentOverride = null)
        {
            var identity = new ParticipantIdentity { accountIdentifier = accountIdentifier };
            if (productSegmentOverride != null)
            {
                identity.accountParms = new System.Collections.ObjectModel.Collection<AccountParm>
                {
                    new AccountParm { parmName = "PRODUCTSEGMENTOVERRIDE", parmValue = productSegmentOverride },
                };
            }
            return identity;
        }

        /// <summary>
        /// Single throws when the parm is absent or appears twice with that name and group, so each
        /// lookup also asserts there is exactly one; the group defaults to the empty string, so a
        /// parm whose group is null does not match.
        /// </summary>
        private static string Parm(Participant participant, string parmName, string parmGroupName = "")
        {
            return participant.participantIdentity.accountParms.Single(p => p.parmName == parmName && p.parmGroupName == parmGroupName).parmValue;
        }

        [Fact]
        public void AccountInfoReadsTheProfile()
        {
            // The online change is dated three days back from now, inside the RiskDays window.
            var audit = services.Host.Profiles.Single(p => p.UniqueID.Value == Elite).ExtensibleContent.NamedValueList
                .Single(v => v.Name.Value == "EmailAuditInfo");
            // Three days before now in UTC, written to the second with a trailing Z; the same text
            // is expected back verbatim inside RiskLevelLog.
            var changed = DateTime.UtcNow.AddDays(-3).ToString("yyyy-MM-ddTHH:mm:ssZ");
            audit.Value.Value = "updateSource=ONLINE;updateTimestamp=" + changed;

            var result = Host.Service().AccountInfo(Host.Data(Identity(Elite)));

            Host.AssertStatus(ErrorFields.SUCCESS, result.status);
            Assert.Equal(125000, result.participant.pointBalance.pointBalance);
            Assert.Equal("Luxe Elite", Parm(result.participant, "ProductSegment"));
            Assert.Equal("LevelCode=G::LevelTypeCode=E", Parm(result.participant, "ProductSubSegment"));
            Assert.Equal("Renmevik Signature Visa", Parm(result.participant, "cobrandAssoc::RVSIG::CC", "PASSTHROUGH"));
            // Compared with the RiskHigh app setting, not a literal, so the test follows the
            // config.
            Assert.Equal(ConfigurationManager.AppSettings["RiskHigh"], Parm(result.participant, "RiskLevel", "AUDITINFO"));
            // Contains checks only this entry, not the whole log text.
            Assert.Contains("\"EmailAuditInfo\": {\"updateSource\": \"ONLINE\", \"updateTimestamp\": \"" + changed + "\"}",
                Parm(result.participant, "RiskLevelLog", "AUDITINFO"));
            Assert.Equal("Halvorsen", result.participant.contactInformation.contactInformation.contactName.lastName);
        }

        [Fact]
        public void DemographicsReadsTheContactDetails()
        {
            var result = Host.Service().Demographics(Host.Data(Identity(Elite)));

            Host.AssertStatus(ErrorFields.SUCCESS, result.status);
            var contact = result.participant.contactInformation.contactInformation;
            Assert.Equal("Astrid", contact.contactName.firstName);
            Assert.Equal("Halvorsen", contact.contactName.lastName);
            // Sequence Equal compares element by element, so the addresses must come back in this
            // order, which makes index 1 below the WORK address.
            Assert.Equal(new[] { "HOME", "WORK" }, contact.addresses.Select(a => a.addressType));
            Assert.Equal("233 S Wacker Dr", contact.addresses[1].addressLine1);
            Assert.Equal("astrid.halvorsen@example.com", contact.emailAddress);
            // String concatenation turns a null extension into an empty string, so a trailing
            // space marks a number without extension.
            Assert.Equal(new[] { "mobile 3125550143 ", "home 7735550198 ", "work 3125550100 2217" },
                contact.contactNumbers.Select(n => n.phoneType + " " + n.phoneNumber + " " + n.extension));
        }

        [Fact]
        public void NoPreferredProgramLeavesThePlainSegment()
        {
            var service = Host.Service();
            // By the test's name, this profile has no preferred program; both operations must then
            // give the plain segment.
            var accountInfo = service.AccountInfo(Host.Data(Identity("555000111")));
            var demographics = service.Demographics(Host.Data(Identity("555000111")));

            Host.AssertStatus(ErrorFields.SUCCESS, accountInfo.status);
            Host.AssertStatus(ErrorFields.SUCCESS, demographics.status);
            Assert.Equal("Elite", Parm(accountInfo.participant, "ProductSegment"));
            Assert.Equal("Elite", Parm(demographics.participant, "ProductSegment"));
        }

        [Fact]
        public void ProductSubSegmentReadsTheSameInAccountInfoAndDemographics()
        {
            var service = Host.Service();
            // Two separate calls, each with fresh data, so the sub-segment must not depend on
            // which operation builds it.
            Assert.Equal(Parm(service.AccountInfo(Host.Data(Identity(Elite))).participant, "ProductSubSegment"),
                Parm(service.Demographics(Host.Data(Identity(Elite))).participant, "ProductSubSegment"));
        }

        [Fact]
        public void AccountInfoAndDemographicsAnswerForASparseProfile()
        {
            // Neither profile has extensible content; the first has no customer info and no
            // account status, the second no rewards account and an empty association section.
            services.Host.Profiles.Add(new ProfileReturnType
            {
                UniqueID = new TypedUniqueCustomerID_Type_v2 { TypeCode = "CSID", Value = "222000333" },
                RewardsInfo = new RewardsInfoType
                {
                    RewardsAccountComponent = new RewardsAccountComponentType { RewardsAccountInfo = new RewardsAccountInfoType { LevelCode = "M", CurrentBalance = 500 } },
                },
            });
            services.Host.Profiles.Add(new ProfileReturnType
            {
                UniqueID = new TypedUniqueCustomerID_Type_v2 { TypeCode = "CSID", Value = "222000444" },
                CustomerInfo = new CustomerInfoType { AssociationComponent = new AssociationComponentType() },
            });
            var service = Host.Service();

            var noCustomerInfo = service.AccountInfo(Host.Data(Identity("222000333")));
            var noRewardsAccount = service.AccountInfo(Host.Data(Identity("222000444")));
            var demographics = service.Demographics(Host.Data(Identity("222000333")));

            Host.AssertStatus(ErrorFields.SUCCESS, noCustomerInfo.status);
            Assert.Equal(500, noCustomerInfo.participant.pointBalance.pointBalance);
            // Despite level code M, the test expects Non-Elite when there is no customer info, and
            // AccountStatus present but empty rather than missing.
            Assert.Equal("Non-Elite", Parm(noCustomerInfo.participant, "ProductSegment"));
            Assert.Equal("", Parm(noCustomerInfo.participant, "AccountStatus"));
            Host.AssertStatus(ErrorFields.SUCCESS, noRewardsAccount.status);
            // With no extensible content, the risk log is expected to be the empty object.
            Assert.Equal("{}", Parm(noRewardsAccount.participant, "RiskLevelLog", "AUDITINFO"));
            Host.AssertStatus(ErrorFields.SUCCESS, demographics.status);
            Assert.Equal("Non-Elite", Parm(demographics.participant, "ProductSegment"));
        }

        [Fact]
        public void PointBalanceReadsTheCurrentBalance()
        {
            var result = Host.Service().PointBalance(Host.Data(Identity(Associate)));

            Host.AssertStatus(ErrorFields.SUCCESS, result.status);
            Assert.Equal(Associate, result.participant.participantIdentity.accountIdentifier);
            Assert.Equal(40200, result.participant.pointBalance.pointBalance);
        }

        [Fact]
        public void RedeemPointsOrdersAnAwardAndLowersTheBalance()
        {
            var service = Host.Service();
            // The balance is read through the plug-in just before the redemption, so the check
            // does not depend on what earlier tests spent.
            var before = service.PointBalance(Host.Data(Identity(UuidMember))).participant.pointBalance.pointBalance;

            var result = service.RedeemPoints(Host.Data(Host.Redeem(UuidMember, "INV-7731", 1200)));

            Host.AssertStatus(ErrorFields.SUCCESS, result.status);
            Assert.Matches("^[0-9]{10}$", result.transactionInformation.transactionReferenceCode);
            Assert.Equal(before - 1200, service.PointBalance(Host.Data(Identity(UuidMember))).participant.pointBalance.pointBalance);
        }

        [Fact]
        public void AnUnknownIdIsAParticipantError()
        {
            var service = Host.Service();
            Host.AssertStatus(ErrorFields.PARTICIPANT_ERROR, service.PointBalance(Host.Data(Identity("111111111"))).status);
            Host.AssertStatus(ErrorFields.PARTICIPANT_ERROR, service.RedeemPoints(Host.Data(Host.Redeem("111111111", "INV-1", 10))).status);
        }

        [Fact]
        public void TooFewPointsIsAPaymentPointsErrorWithTheRemoteText()
        {
            var service = Host.Service();

            var result = service.RedeemPoints(Host.Data(Host.Redeem(Associate, "INV-2", 999999)));

            Host.AssertStatus(ErrorFields.PAYMENT_POINTS_ERROR, result.status);
            Assert.Equal("The account holds 40200 points, fewer than the 999999 points asked for.", result.status.DetailedMessage.Single());
            // An unchanged balance shows the refused redemption deducted nothing.
            Assert.Equal(40200, service.PointBalance(Host.Data(Identity(Associate))).participant.pointBalance.pointBalance);
        }

        [Fact]
        public void ProductSegmentFollowsTheOverrideAndTheAssociateFlag()
        {
            var service = Host.Service();
            // Expected: the override renmevik gives Elite for this profile, LUXE puts Luxe before
            // the member's segment, and the Associate profile is Employee whatever the override
            // and in both operations.
            Assert.Equal("Elite", Parm(service.AccountInfo(Host.Data(Identity(Elite, "renmevik"))).participant, "ProductSegment"));
            Assert.Equal("Non-Elite", Parm(service.AccountInfo(Host.Data(Identity(UuidMember))).participant, "ProductSegment"));
            Assert.Equal("Luxe Non-Elite", Parm(service.AccountInfo(Host.Data(Identity(UuidMember, "LUXE"))).participant, "ProductSegment"));
            Assert.Equal("Employee", Parm(service.AccountInfo(Host.Data(Identity(Associate, "LUXE"))).participant, "ProductSegment"));
            Assert.Equal("Employee", Parm(service.Demographics(Host.Data(Identity(Associate))).participant, "ProductSegment"));
        }

        [Fact]
        public void EachCallClosesItsConnection()
        {
            var service = Host.Service();
            // Connections already established to the port, such as those of other processes, form
            // a baseline that is taken away below.
            var before = OpenConnectionsToTheServices();

            service.AccountInfo(Host.Data(Identity(Elite)));
            service.Demographics(Host.Data(Identity(Elite)));
            service.PointBalance(Host.Data(Identity(Elite)));
            service.RedeemPoints(Host.Data(Host.Redeem(Elite, "INV-3", 10)));

            // IPEndPoint compares by address and port, so any new local end point still
            // established after the four calls fails the test.
            Assert.Empty(OpenConnectionsToTheServices().Except(before));
        }

        private static IPEndPoint[] OpenConnectionsToTheServices()
        {
            // Only the port of the CustomerProfile address is checked.
            var port = new Uri(ConfigurationManager.AppSettings["CustomerProfileAddress"]).Port;
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Where(c => c.RemoteEndPoint.Port == port && c.State == TcpState.Established).Select(c => c.LocalEndPoint).ToArray();
        }

        [Fact]
        public void AnUnreachableServiceIsASubsystemException()
        {
            // Disposing closes the shared listener, so nothing answers at the configured addresses
            // during this call.
            services.Host.Dispose();
            try
            {
                var result = Host.Service().PointBalance(Host.Data(Identity(Elite)));

                Host.AssertStatus(ErrorFields.SUBSYTEM_EXCEPTION, result.status);
            }
            finally
            {
                // Start makes a new HttpListener and worker, so the rest of the collection has the
                // services again even when the assertion fails.
                services.Host.Start();
            }
        }
    }
}
