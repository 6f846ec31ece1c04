/*
 * Validates one hazardous commodity from a validation request against the table records that a
 * lookup returned, with one method for the NORE case and one for radionuclides. Both methods first
 * prune the passed list in place, keeping only records whose proper shipping name matches the
 * request's, and then require exactly one record to remain. Each later check that fails sets the
 * reply's highest severity to ERROR and sets a single notification whose code and text come from
 * dghzErrors. It then logs the reply and returns at once, so only the first failure is reported.
 * On success the reply is logged and returned without changes, and the caller's list stays in its
 * pruned state.
 */
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.valueList;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class Dghz : com.priravik.nxgen.@base.v3.service.BaseService, DghzInterface
	{
		/**
		 * This method is used to process reply from MDB for NO or RE in the commodity under SingleHazardousCommodity
		 * validation.
		 *
		 * @param request   incoming request from interface,
		 * @param reply     reply to be filled and sent back as SOAP message.
		 * @param iataRecsArray  result from MDB for searching
		 * @return reply    SOAP message to client.
		 */
		private SingleHazardousCommodityValidationReply
		processSingleNOREValidationReply(SingleHazardousCommodityValidationRequest request,
										 SingleHazardousCommodityValidationReply reply,
										 java.util.ArrayList iataRecsArray) {
			string methodName       = "processSingleNOREValidationReply";
			// Class and method name joined together; it tags every logReply and logger call below
			// so each exit point can be traced to this method.
			string messageProtocol  = className + "." + methodName;
			DghzErrorHolder dghzErrorHoldObj = new DghzErrorHolder();

			//For RE/NO we may find more than 1 record from MDB so check with proper shipping name and remove
			//records that dont match.
			for (int i=0; i < iataRecsArray.size(); i++) {
				// Removing at index i and then doing i-- makes the next pass re-read the same
				// index, which now holds the shifted element; for [A,B,C] with B removed at i=1, i
				// drops to 0 and then rises to 1, where C now sits.
				IataTableHolder iataHolderObj = (IataTableHolder)iataRecsArray.get(i);

				// A null or blank proper shipping name in the request removes nothing, so a lookup
				// that returned several records falls through to the code 036 branch.
				if (request.getCommodity().getDescription().
					getProperShippingName() != null &&
					request.getCommodity().getDescription().
					getProperShippingName().Trim().Length > 0 ) {

					// Both names are trimmed and compared ordinally without case, so "Acetone "
					// and "ACETONE" count as a match and the record is kept.
					if (!(string.Equals(request.getCommodity().getDescription().
							getProperShippingName().Trim(),
							iataHolderObj.getProperShippingName().Trim(),
							System.StringComparison.OrdinalIgnoreCase))) {
						iataRecsArray.remove(i);
						i--;
					}
				}
			}

			//check after the above process to see if record count is 0. Then return a ERROR msg saying that combo of
			//Proper Shipping name, ID number and Group did not return any record.
			if (iataRecsArray.size() > 1) {
				// More than one record left means the request's name did not narrow the lookup to
				// one entry; code 036 is returned.
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"036",
						dghzErrors.getProperty("036"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "036", messageProtocol);
				return reply;
			}
			else if (iataRecsArray.size() == 0) {
				// Every record was removed, or the lookup returned none; code 035 is returned.
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"035",
						dghzErrors.getProperty("035"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "035", messageProtocol);
				return reply;
			}

			// Exactly one record remains at this point, so index 0 is the only candidate.
			IataTableHolder iataHolder = (IataTableHolder)iataRecsArray.get(0);
			// The record is accepted if any one of the limited, passenger or cargo packing
			// instruction values of its first packing group entry, trimmed and compared without
			// case, equals NORE; if none does, code 058 is returned.
			if (!(string.Equals(iataHolder.getPackingGroupInfo()[0].getLtdPackingInstr().Trim(), "NORE", System.StringComparison.OrdinalIgnoreCase)) &&
				  !(string.Equals(iataHolder.getPackingGroupInfo()[0].getPasPackingInstr().Trim(), "NORE", System.StringComparison.OrdinalIgnoreCase)) &&
				  !(string.Equals(iataHolder.getPackingGroupInfo()[0].getCarPackingInstr().Trim(), "NORE", System.StringComparison.OrdinalIgnoreCase))) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"058",
						dghzErrors.getProperty("058"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "058", messageProtocol);
				return reply;
			}
			// Success path: this method sets no severity or notifications, so the reply keeps
			// whatever the caller put in it, and "000" is logged as the result code.
			logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
			getLogger().info("Leaving method - ", "000", messageProtocol);
			return reply;
		}


		/**
		 * This method is used to process reply from MDB for a radioactive commodity under SingleHazardousCommodity
		 * validation.
		 *
		 * @param request   incoming request from interface,
		 * @param reply     reply to be filled and sent back as SOAP message.
		 * @param iataRecsArray  result from MDB for searching
		 * @return reply    SOAP message to client.
		 */
		private SingleHazardousCommodityValidationReply
		processSingleRadioNuclideValidationReply(SingleHazardousCommodityValidationRequest request,
												 SingleHazardousCommodityValidationReply reply,
												 java.util.ArrayList iataRecsArray) {
			string methodName       = "processSingleRadioNuclideValidationReply";
			string messageProtocol  = className + "." + methodName;
			DghzErrorHolder dghzErrorHoldObj = new DghzErrorHolder();

			//For RE/NO we may find more than 1 record from MDB so check with proper shipping name and remove
			//records that dont match.
			for (int i=0; i < iataRecsArray.size(); i++) {
				// Same in-place pruning by proper shipping name as the NORE method, with the same
				// i-- re-check after each removal.
				IataTableHolder iataHolderObj = (IataTableHolder)iataRecsArray.get(i);

				if (request.getCommodity().getDescription().
					getProperShippingName() != null &&
					request.getCommodity().getDescription().
					getProperShippingName().Trim().Length > 0 ) {

					if (!(string.Equals(request.getCommodity().getDescription().
							getProperShippingName().Trim(),
							iataHolderObj.getProperShippingName().Trim(),
							System.StringComparison.OrdinalIgnoreCase))) {
						iataRecsArray.remove(i);
						i--;
					}
				}
			}

			//check after the above process to see if record count is 0. Then return a ERROR msg saying that combo of
			//Proper Shipping name, ID number and Group did not return any record.
			if (iataRecsArray.size() > 1) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"036",
						dghzErrors.getProperty("036"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "036", messageProtocol);
				return reply;
			}
			else if (iataRecsArray.size() == 0) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"035",
						dghzErrors.getProperty("035"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "035", messageProtocol);
				return reply;
			}
			// The radionuclide detail must be present before any of its fields are read; every
			// later check calls into it without its own null test, so this check has to stay ahead
			// of them.
			if (request.getCommodity().getRadionuclideDetail() == null) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"057",
						dghzErrors.getProperty("057"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "057", messageProtocol);
				return reply;
			}
			// Only null or zero length fails here, so a value made only of spaces passes this
			// check and is left to the lookup below.
			if (request.getCommodity().getRadionuclideDetail().getRadionuclide() == null ||
				request.getCommodity().getRadionuclideDetail().getRadionuclide().Length == 0) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"042",
						dghzErrors.getProperty("042"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "042", messageProtocol);
				return reply;
			}
			// The lookup receives the nuclide trimmed and upper-cased, so " abc " is looked up as
			// "ABC"; a false result reuses code 042.
			if (!nuclideRecords.getNuclide(request.getCommodity().getRadionuclideDetail().getRadionuclide().Trim().ToUpper())) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"042",
						dghzErrors.getProperty("042"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "042", messageProtocol);
				return reply;
			}

			IataTableHolder iataHolder = (IataTableHolder)iataRecsArray.get(0);

			// If technical name is required and missing, error has to be thrown.
			if (string.Equals(iataHolder.getTechnicalNameFlg(), "Y", System.StringComparison.OrdinalIgnoreCase)) {
				if (request.getCommodity().getDescription().getTechnicalName() == null ||
						request.getCommodity().getDescription().getTechnicalName().Length == 0) {
					reply.setHighestSeverity("ERROR");
					reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
							"051",
							dghzErrors.getProperty("051"),
							new NotificationParameter[0],
							"ERROR"));
					logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
					getLogger().info("Leaving method - error", "051", messageProtocol);
					return reply;
				}
			}

			// Activity and its unit must both be present and the unit must not be blank after
			// trimming; each of these failures gives code 045.
			if (request.getCommodity().getRadionuclideDetail().getActivity() == null ||
				request.getCommodity().getRadionuclideDetail().getActivity().getUnitOfMeasure() == null ||
				request.getCommodity().getRadionuclideDetail().getActivity().getUnitOfMeasure().Trim().Length == 0) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"045",
						dghzErrors.getProperty("045"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "045", messageProtocol);
				return reply;
			} else
			{
				// The unit is passed to the value-list check untrimmed, unlike the blank check
				// above, and a unit not in the list also gives code 045.
				if (!(RadioactivityUnitOfMeasureValueList.contains(request.getCommodity().getRadionuclideDetail().getActivity().getUnitOfMeasure()))) {
					reply.setHighestSeverity("ERROR");
					reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
							"045",
							dghzErrors.getProperty("045"),
							new NotificationParameter[0],
							"ERROR"));
					logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
					getLogger().info("Leaving method - error", "045", messageProtocol);
					return reply;

				}
			}

			// The activity value must be greater than 0 and at most 99999.99999; for example 0 and
			// 100000 fail with code 043, while 99999.99999 itself passes through the equality
			// branch.
			if (!(request.getCommodity().getRadionuclideDetail().getActivity().getValue() > 0 &&
					 (request.getCommodity().getRadionuclideDetail().getActivity().getValue() < 99999.99999 ||
							 request.getCommodity().getRadionuclideDetail().getActivity().getValue() == 99999.99999))) {

				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"043",
						dghzErrors.getProperty("043"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "043", messageProtocol);
				return reply;
			}

			// A missing physical form gives code 047; a present one must be GAS, LIQUID, SOLID or
			// SPECIAL after trimming, compared without case.
			if (request.getCommodity().getRadionuclideDetail().getPhysicalForm() == null) {
				reply.setHighestSeverity("ERROR");
				reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
						"047",
						dghzErrors.getProperty("047"),
						new NotificationParameter[0],
						"ERROR"));
				logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
				getLogger().info("Leaving method - error", "047", messageProtocol);
				return reply;
			} else {
				if(!(string.Equals(request.getCommodity().getRadionuclideDetail().getPhysicalForm().Trim(), "GAS", System.StringComparison.OrdinalIgnoreCase) ||
						string.Equals(request.getCommodity().getRadionuclideDetail().getPhysicalForm().Trim(), "LIQUID", System.StringComparison.OrdinalIgnoreCase) ||
						string.Equals(request.getCommodity().getRadionuclideDetail().getPhysicalForm().Trim(), "SOLID", System.StringComparison.OrdinalIgnoreCase) ||
						string.Equals(request.getCommodity().getRadionuclideDetail().getPhysicalForm().Trim(), "SPECIAL", System.StringComparison.OrdinalIgnoreCase))) {
					reply.setHighestSeverity("ERROR");
					reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
							"047",
							dghzErrors.getProperty("047"),
							new NotificationParameter[0],
							"ERROR"));
					logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
					getLogger().info("Leaving method - error", "047", messageProtocol);
					return reply;
				}

				// Every accepted form except SPECIAL also needs a chemical form that is not blank
				// after trimming, so "liquid" without one fails with code 048 while " special "
				// needs none.
				if(!(string.Equals(request.getCommodity().getRadionuclideDetail().getPhysicalForm().Trim(), "SPECIAL", System.StringComparison.OrdinalIgnoreCase))) {
					if (request.getCommodity().getRadionuclideDetail().getChemicalForm() == null ||
							request.getCommodity().getRadionuclideDetail().getChemicalForm().Trim().Length == 0) {
						reply.setHighestSeverity("ERROR");
						reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId,
								"048",
								dghzErrors.getProperty("048"),
								new NotificationParameter[0],
								"ERROR"));
						logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
						getLogger().info("Leaving method - error", "048", messageProtocol);
						return reply;
					}
				}
			}

			// All radionuclide checks passed; as on the NORE success path, the reply is logged
			// with "000" and returned unchanged.
			logReply(reply, reply.getTransactionDetail(), "0", messageProtocol);
			getLogger().info("Leaving method - ", "000", messageProtocol);
			return reply;
		}
	}
}
