/*
 * Helpers that build the plug-in, its ImplementationDataObject and redemption options the way the
 * host would, and check a returned ServiceStatus against an ErrorFields text. The test classes
 * call these rather than building the objects themselves, so a change to what the host passes in
 * belongs here.
 */
using System;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.PointsBank;
using Xunit;

namespace RenmevikPointBankService.Tests
{
    /// <summary>
    /// Calls the plug-in as its host does: through IPointsBankImpl with an ImplementationDataObject.
    /// </summary>
    internal static class Host
    {
        /// <summary>
        /// A new plug-in instance on every call; tests that want several calls on one instance keep
        /// it in a local.
        /// </summary>
        public static IPointsBankImpl Service()
        {
            return new Renmevik.RenmevikPointBankService();
        }

        public static ImplementationDataObject Data(object methodData)
        {
            // Each call gets fresh event and transaction GUIDs, so no two data objects share an
            // event.
            var data = new ImplementationDataObject
            {
                MethodData = methodData,
                appData = new ApplicationData(),
                iEvent = new MMSEvent { EventID = Guid.NewGuid(), TransactionID = Guid.NewGuid(), ClientName = "tests" },
            };
            // The award schedule attribute lives on appData, so a test that sets appData to null
            // afterwards loses it along with the rest.
            data.appData.Attributes.Add("Renmevik_AwardScheduleType", "MERCHANDISE");
            return data;
        }

        /// <summary>
        /// Only the account identifier, invoice id and point amount are set; invoiceReferenceCode
        /// stays null, and a null id, blank invoice or zero amount is passed through unchanged,
        /// which the validation tests rely on.
        /// </summary>
        public static RedeemPointsSearchOptions Redeem(string accountIdentifier, string invoiceId, long pointAmount)
        {
            return new RedeemPointsSearchOptions
            {
                participantIdentity = new ParticipantIdentity { accountIdentifier = accountIdentifier },
                redemptionDetails = new RedemptionDetails
                {
                    redemptionInformation = new RedemptionInformation { invoiceId = invoiceId, pointAmount = pointAmount },
                },
            };
        }

        /// <summary>
        /// Checks the status against an ErrorFields text, "code|detail|status".
        /// </summary>
        public static void AssertStatus(string errorField, ServiceStatus status)
        {
            // Split on '|' must give at least three parts, or the indexing throws; for "7|x|y" the
            // code 7 must equal StatusCode and "y" must equal StatusMessage, while the middle part
            // is never checked.
            var parts = errorField.Split('|');
            Assert.Equal(int.Parse(parts[0]), status.StatusCode);
            Assert.Equal(parts[2], status.StatusMessage);
        }
    }
}
