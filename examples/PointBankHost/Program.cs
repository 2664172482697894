// Does the host framework's part for one operation: creates the plug-in, hands it the call data
// and prints the whole result as XML. The plug-in's log goes to standard error.
//   PointBankHost <Operation> <accountIdentifier> [<invoiceId> <pointAmount>] [NAME=VALUE ...]
// The invoice id and point amount are read for RedeemPoints only; NAME=VALUE pairs become
// accountParms, e.g. PRODUCTSEGMENTOVERRIDE=LUXE.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.PointsBank;
using Renmevik;

namespace PointBankHost
{
    /// <summary>
    /// Runs one IPointsBankImpl operation against RenmevikPointBankService from the command line.
    /// Main finds the operation by name through reflection and splits the remaining arguments into
    /// positional values and NAME=VALUE pairs. It then builds an ImplementationDataObject whose
    /// MethodData is picked by MethodData from the same operation name. The service is called
    /// through reflection inside a using block, and its return value is written as XML to standard
    /// output. The exit code is 2 for bad usage and 0 once the call returns.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // At least two arguments are needed: the operation and the account identifier.
            // GetMethod matches the name case-sensitively and yields null when no method has that
            // name.
            var operation = args.Length > 1 ? typeof(IPointsBankImpl).GetMethod(args[0]) : null;
            if (operation == null)
            {
                Console.Error.WriteLine("usage: PointBankHost <Operation> <accountIdentifier> [<invoiceId> <pointAmount>] [NAME=VALUE ...]");
                Console.Error.WriteLine("operations: " + string.Join(", ", typeof(IPointsBankImpl).GetMethods().Select(m => m.Name)));
                return 2;
            }
            // An argument is positional when it holds no '=', so positional[0] is the account
            // identifier, however the pairs are interleaved.
            var positional = args.Skip(1).Where(a => !a.Contains('=')).ToArray();
            // Each pair splits at its first '=', so "A=B=C" gives parmName "A" and parmValue
            // "B=C".
            var identity = new ParticipantIdentity
            {
                accountIdentifier = positional[0],
                accountParms = new Collection<AccountParm>(args.Skip(1).Where(a => a.Contains('='))
                    .Select(a => new AccountParm { parmName = a.Split('=')[0], parmValue = a.Substring(a.IndexOf('=') + 1) }).ToList()),
            };
            var data = new ImplementationDataObject
            {
                MethodData = MethodData(args[0], identity, positional),
                appData = new ApplicationData(),
                iEvent = new MMSEvent
                {
                    EventID = Guid.NewGuid(),
                    TransactionID = Guid.NewGuid(),
                    ClientName = "PointBankHost",
                    StartDateTime = DateTime.Now,
                    Mode = Mode.Request,
                },
            };
            // The award schedule type is set to MERCHANDISE on every run, whatever the operation.
            data.appData.Attributes.Add("Renmevik_AwardScheduleType", "MERCHANDISE");

            using (var service = new RenmevikPointBankService())
            {
                // The data object is the single argument. An exception thrown inside the operation
                // arrives wrapped in a TargetInvocationException.
                var result = operation.Invoke(service, new object[] { data });
                // The serializer is built from the result's runtime type, so the XML follows the
                // concrete type that was returned.
                new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
                Console.WriteLine();
            }
            return 0;
        }

        /// <summary>
        /// The search options that the host passes for each operation.
        /// </summary>
        private static object MethodData(string operation, ParticipantIdentity identity, string[] positional)
        {
            // Names must match exactly. These four operations take the identity itself as their
            // options.
            switch (operation)
            {
                case "AccountInfo":
                case "Demographics":
                case "PointBalance":
                case "AccountBalances":
                    return identity;
                case "RedeemPoints":
                    // For "RedeemPoints 123 INV9 500", positional is ["123","INV9","500"], which
                    // gives invoiceId INV9 and pointAmount 500. A missing id becomes null, and a
                    // missing amount becomes 0. A non-numeric amount makes long.Parse throw.
                    return new RedeemPointsSearchOptions
                    {
                        participantIdentity = identity,
                        redemptionDetails = new RedemptionDetails
                        {
                            redemptionInformation = new RedemptionInformation
                            {
                                invoiceId = positional.ElementAtOrDefault(1),
                                pointAmount = long.Parse(positional.ElementAtOrDefault(2) ?? "0"),
                            },
                        },
                    };
                // From here on, the options carry no identity and no command-line values.
                case "CancelPoints": return new CancelPointsSearchOptions();
                case "ReturnPoints": return new ReturnPointsSearchOptions();
                case "IssuePoints": return new IssuePointsSearchOptions();
                case "ReversePoints": return new ReversePointsSearchOptions();
                case "TransactionHistory": return new TransactionSearchOptions();
                case "HoldPoints": return new HoldPointsSearchOptions();
                case "ServiceStatusCheck": return new ServiceStatusCheckSearchOptions();
                case "TransactionHistoryExtended": return new TransactionExtendedSearchOptions();
                // Any other name, including one not listed, gets balances-by-description options.
                default: return new AccountBalancesByDescriptionSearchOptions();
            }
        }
    }
}
