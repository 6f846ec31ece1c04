/*
 * Validates one radioactive hazardous commodity in a request against a list of IATA table records,
 * and provides helpers for packing group numbers and ADR mass points.
 * processHCVRadioNuclideValidation first narrows the caller's record list in place by proper
 * shipping name and then requires exactly one record to remain. It then checks the waste name,
 * radionuclide detail, nuclide lookup, technical name, activity, and physical and chemical form in
 * a fixed order. The first failed check writes a coded error with one-based indexes into dghzErr
 * and returns null. calculateADRMassPoints converts a quantity to litres or kilograms through
 * convertToReqQuantity, then weights it by transport category.
 */
using System;
namespace com.priravik.nxgen.dghz.v5.service
{
	using com.priravik.nxgen.dghz.v5.ientities;
	using com.priravik.nxgen.dghz.v5.valueList;
	using com.priravik.nxgen.dghz.v5.utils;
	using com.priravik.nxgen.@base.v3.service;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
    
	public partial class Dghz : BaseService, DghzInterface
	{
		/// <summary>
		/// Maps the addressed commodity's packing group to a number by trimming it and comparing it
		/// without regard to case: "I" gives 1, "II" gives 2 and "III" gives 3. Any other text,
		/// including "DEFAULT", leaves the initial 0. For example, " ii " trims to "ii", matches
		/// "II" and returns 2.
		/// </summary>
		private int packingGroupIndicator(HazardousCommoditiesValidationRequest request, int pkginx, int continx, int comminx)
		{
			System.String methodName = "packingGroupIndicator";
			System.String FQMN = className + "." + methodName;
			getLogger().info("entering method - ", "000", FQMN);

			int ret = 0;

			if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup()), "I")) ret = 1;
			if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup()), "II")) ret = 2;
			if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup()), "III")) ret = 3;
			if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup()), "DEFAULT")) ret = 0;

			getLogger().info("leaving method - ", "000", FQMN);
			return ret;
		}

		/// <summary>
		/// pkginx, continx and comminx are zero-based positions in the request, and every error
		/// note reports them plus one. The iataRecsArray list is modified by this method, so the
		/// caller sees only the records that survive the name filter.
		/// </summary>
		private ValidatedHazardousCommodityDescription processHCVRadioNuclideValidation(HazardousCommoditiesValidationRequest request, java.util.ArrayList iataRecsArray, DghzErrorHolder dghzErr, int pkginx, int continx, int comminx)
		{
			System.String methodName = "processHCVRadioNuclideValidation";
			System.String FQMN = className + "." + methodName;
			getLogger().info("entering method - ", "000", FQMN);


			ValidatedHazardousCommodityDescription ret = new ValidatedHazardousCommodityDescription();
			bool properShippingNameIsExist = false;
			bool success = true;
			int reccount = iataRecsArray.size();
			IataTableHolder currentIataRec = null;

			// Filtering happens only when a proper shipping name is supplied. Without one, the
			// whole list is kept and the record count alone decides the outcome.
			if (!DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()))
			{
				properShippingNameIsExist = true;

				for (int i = 0; i < reccount; i++)
				{
					IataTableHolder iRec = (IataTableHolder) iataRecsArray.get(i);
					if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()), StringImpl.trim(iRec.getProperShippingName()))) continue;
					// Decrementing i after removal makes the loop revisit the same index, which
					// now holds the next element. For example, in [A,B,C] with B not matching at
					// i=1, B is removed, i returns to 0 and the loop moves on to 1, which is now
					// C. reccount is decremented alongside to match the list size.
					iataRecsArray.remove(i--);
					reccount--;
				}
			}
			// No records left gives error 065 when a name was given but nothing matched it. It
			// gives 015 when no name was given and the supplied list was already empty.
			if (reccount == 0)
			{
				if (properShippingNameIsExist)
				{
					noteHelper.setDghzErr("065", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				noteHelper.setDghzErr("015", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
				success = false;
				ret = null;
				return ret;
			}
			// More than one record left gives error 010 when several records share the given name.
			// It gives 109 when no name was supplied to narrow the list.
			if (reccount > 1)
			{
				if (properShippingNameIsExist)
				{
					noteHelper.setDghzErr("010", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				noteHelper.setDghzErr("109", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
				success = false;
				ret = null;
				return ret;
			}
			else
			{
				// Reaching this point means exactly one record remains, and every later check and
				// result field uses it.
				currentIataRec = (IataTableHolder) iataRecsArray.get(0);

				// The record's name is upper-cased before the search, so "waste" in any case is
				// rejected with 062.
				if (currentIataRec.getProperShippingName() != null && DataTypeUtils.contains(StringImpl.toUpperCase(currentIataRec.getProperShippingName()), "WASTE"))
				{
					noteHelper.setDghzErr("062", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				else if (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail()))
				{
					// Code 021 is shared by missing objects, and the OBJECT_NAME parameter tells
					// them apart: "RadionuclideDetail" here and "RadionuclideActivity" in the
					// activity check below.
					noteHelper.setDghzErr("021", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX", "" + "OBJECT_NAME"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + "", "RadionuclideDetail"}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				else if (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getRadionuclide()))
				{
					noteHelper.setDghzErr("119", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				// The radionuclide is trimmed and upper-cased before the nuclideRecords lookup, so
				// case and surrounding spaces do not affect the match. An unknown nuclide gives
				// 092.
				if (!nuclideRecords.getNuclide(StringImpl.toUpperCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getRadionuclide()))))
				{
					noteHelper.setDghzErr("092", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				// The length limit of 100 characters applies only when a technical name is
				// present. Because it runs before the mandatory check, an over-long name reports
				// 060 even when the record requires a name.
				if (!DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getTechnicalName()))
				{
					if (StringImpl.length(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getTechnicalName()) > 100)
					{
						noteHelper.setDghzErr("060", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
						success = false;
						ret = null;
						return ret;
					}
				}
				// A record flag of "Y", compared without regard to case, makes the technical name
				// mandatory, and leaving it out gives 012.
				if (StringImpl.equalsIgnoreCase(currentIataRec.getTechnicalNameFlg(), "Y") && DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getTechnicalName()))
				{
					noteHelper.setDghzErr("012", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				else if (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getActivity()))
				{
					noteHelper.setDghzErr("021", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX", "" + "OBJECT_NAME"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + "", "RadionuclideActivity"}), "ERROR", dghzErr);
					success = false;
					ret = null;
					return ret;
				}
				else
				{
					// The activity's unit must appear in RadioactivityUnitOfMeasureValueList,
					// otherwise the method reports 094.
					if (!RadioactivityUnitOfMeasureValueList.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getActivity().getUnitOfMeasure()))
					{
						noteHelper.setDghzErr("094", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
						success = false;
						ret = null;
						return ret;
					}
					// The activity value must lie in (0, 99999.99999], because the "less than or
					// equal" test is written as two parts. For example, 0 fails, 99999.99999
					// passes and 100000 fails, each failure giving 093.
					if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getActivity().getValue() <= 0 || !(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getActivity().getValue() < 99999.99999 || request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getActivity().getValue() == 99999.99999))
					{
						noteHelper.setDghzErr("093", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
						success = false;
						ret = null;
						return ret;
					}
					// Physical and chemical form are checked only when the excepted-packaging
					// reportable-quantity flag is false. When the flag is true, validation goes
					// straight to building the result.
					if (!request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getExceptedPackagingIsReportableQuantity())
					{
						if (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getPhysicalForm()))
						{
							noteHelper.setDghzErr("097", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
							success = false;
							ret = null;
							return ret;
						}
						// The trimmed physical form must appear in PhysicalFormTypeValueList, and
						// a form that is not listed gets the same 097 code as a missing one.
						// Listed forms other than "SPECIAL" (compared ignoring case) also need a
						// chemical form, otherwise 098.
						if (PhysicalFormTypeValueList.contains(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getPhysicalForm())))
						{
							if (!StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getPhysicalForm()), "SPECIAL"))
							{
								if (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getChemicalForm()))
								{
									noteHelper.setDghzErr("098", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
									success = false;
									ret = null;
									return ret;
								}
							}
						}
						else
						{
							noteHelper.setDghzErr("097", noteHelper.newMultipleNoteParam(new System.String[]{"" + "COMMODITY_INDEX", "" + "CONTAINER_INDEX", "" + "PACKAGE_INDEX"}, new System.String[]{(comminx + 1) + "", (continx + 1) + "", (pkginx + 1) + ""}), "ERROR", dghzErr);
							success = false;
							ret = null;
							return ret;
						}
					}

					// The identifier, sequence number, name, class, provisions and label text all
					// come from the single matched record. Only the technical name is copied from
					// the request.
					ret.setId(currentIataRec.getUnIdNbr());
					ret.setSequenceNumber(currentIataRec.getSequenceNbr());
					ret.setProperShippingName(currentIataRec.getProperShippingName());
					ret.setHazardClass(currentIataRec.getHazClass());
					int n = 0;
					System.String[] subsidiaryRisk = new System.String[n];
					// Both subsidiary risks are set when risk 2 is non-empty, and risk 1 is copied
					// as it stands even if it is empty. Only risk 1 is set when risk 2 is empty
					// and risk 1 is not. When both are empty, setSubsidiaryClasses is not called,
					// and the zero-length array created above is not handed to ret.
					if (currentIataRec.getSubsidiaryRisk2() == null || StringImpl.length(currentIataRec.getSubsidiaryRisk2()) == 0)
					{
						if (!DataTypeUtils.isStrNullOrEmpty(currentIataRec.getSubsidiaryRisk1()))
						{
							n = 1;
							subsidiaryRisk = new System.String[n];
							subsidiaryRisk[0] = currentIataRec.getSubsidiaryRisk1();
							ret.setSubsidiaryClasses(subsidiaryRisk);
						}
					}

					else
					{
						n = 2;
						subsidiaryRisk = new System.String[n];
						subsidiaryRisk[0] = currentIataRec.getSubsidiaryRisk1();
						subsidiaryRisk[1] = currentIataRec.getSubsidiaryRisk2();
						ret.setSubsidiaryClasses(subsidiaryRisk);
					}
					ret.setSpecialProvisions(currentIataRec.getSpecialProvisions());
					ret.setLabelText(currentIataRec.getLabelText());
					ret.setTechnicalName(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getTechnicalName());

					getLogger().info("Leaving method - ", "000", FQMN);
					return ret;
				}
			}
		}

		/// <summary>
		/// Volumes given in "ML" or "L" are converted to litres, and every other unit is converted
		/// to kilograms. The converted amount is then multiplied by 50, 3 or 1 for categories 1 to
		/// 3, and category 4 gives 0. For example, 500 "G" in category 2 becomes 0.5 kg and gives
		/// 1.5 points.
		/// </summary>
		private double calculateADRMassPoints(int fileTransportCategory, System.String quantity, double quantityAmount)
		{
			Dghz local = this;
			if (StringImpl.equalsIgnoreCase("ML", quantity) || StringImpl.equalsIgnoreCase("L", quantity)) quantityAmount = local.convertToReqQuantity(quantity, "L", quantityAmount);
			else quantityAmount = local.convertToReqQuantity(quantity, "KG", quantityAmount);

			// A non-positive amount, including the -1 that convertToReqQuantity returns for an
			// unsupported unit pair, skips the category table. Any category outside 1 to 4 also
			// falls through, so the method returns -1 in both cases.
			if (quantityAmount > 0)
			{
				if (fileTransportCategory == 1) return 50 * quantityAmount;
				if (fileTransportCategory == 2) return 3 * quantityAmount;
				if (fileTransportCategory == 3) return 1 * quantityAmount;
				if (fileTransportCategory == 4) return 0;
			}
			return -1;
		}

		/// <summary>
		/// Converts between the volume units ML and L and the mass units MG, G and KG, matching
		/// names without regard to case. For example, 2500 "MG" to "KG" divides by 1000000 and
		/// gives 0.0025. Volume and mass are never converted into each other.
		/// </summary>
		private double convertToReqQuantity(System.String units, System.String reqUnits, double quantityAmount)
		{
			if (StringImpl.equalsIgnoreCase("ML", units))
			{
				if (StringImpl.equalsIgnoreCase("L", reqUnits)) return quantityAmount / 1000;
				if (StringImpl.equalsIgnoreCase("ML", reqUnits)) return quantityAmount;
			}
			else if (StringImpl.equalsIgnoreCase("G", units))
			{
				if (StringImpl.equalsIgnoreCase("G", reqUnits)) return quantityAmount;
				if (StringImpl.equalsIgnoreCase("KG", reqUnits)) return quantityAmount / 1000;
				if (StringImpl.equalsIgnoreCase("MG", reqUnits)) return quantityAmount * 1000;
			}
			else if (StringImpl.equalsIgnoreCase("MG", units))
			{
				if (StringImpl.equalsIgnoreCase(reqUnits, "G")) return quantityAmount / 1000;
				if (StringImpl.equalsIgnoreCase("KG", reqUnits)) return quantityAmount / 1000000;
				if (StringImpl.equalsIgnoreCase("MG", reqUnits)) return quantityAmount;
			}
			else if (StringImpl.equalsIgnoreCase("L", units))
			{
				if (StringImpl.equalsIgnoreCase("L", reqUnits)) return quantityAmount;
				if (StringImpl.equalsIgnoreCase("ML", reqUnits)) return quantityAmount * 1000;
			}
			else if (StringImpl.equalsIgnoreCase("KG", units))
			{
				if (StringImpl.equalsIgnoreCase("G", reqUnits)) return quantityAmount * 1000;
				if (StringImpl.equalsIgnoreCase("KG", reqUnits)) return quantityAmount;
				if (StringImpl.equalsIgnoreCase("MG", reqUnits)) return quantityAmount * 1000000;
			}
			// -1 is returned for any unknown source unit or unsupported target unit, so a caller
			// has to treat a negative result as a failed conversion rather than as an amount.
			return -1;
		}
	}
}
