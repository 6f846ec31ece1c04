/*
 * Validates one hazardous commodity on the non-radionuclide path. The commodity is picked out of
 * the request by package, container and commodity index, and is checked against a list of
 * candidate table rows. That list is narrowed in place by successive filters on packing group,
 * packing instruction, unit family and proper shipping name. Any stage that empties it, or leaves
 * more than one row, adds an error note to dghzErr and returns null. The one remaining row then
 * drives checks on radionuclide data, waste names, explosive classes, quantity limits, gross or
 * net type, percentages and technical name, and its fields fill the returned description.
 */
using System;
using com.priravik.nxgen.@base.v3.service;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.dghz.v5.valueList;
using com.priravik.nxgen.@base.v3.util;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class Dghz: BaseService, DghzInterface
	{
		
		
		/// <summary>
		/// Returns a filled description when every check passes, or null after writing one error
		/// note to dghzErr. iataRecsArr is changed in place, so the caller's list holds only the
		/// surviving rows afterwards. totalQValueContainer is a value copy, so the updated running
		/// sum reaches the caller only as text in the description. The early failures also set the
		/// shared successfulPkg field to false.
		/// </summary>
		private ValidatedHazardousCommodityDescription processHCVNonRadioNuclideValidationReply(
			HazardousCommoditiesValidationRequest request, java.util.ArrayList iataRecsArr,
			DghzErrorHolder dghzErr, double totalQValueContainer,
			int pkginx,int continx,int comminx)
		{
			const String methodName = "processHCVNonRadioNuclideValidationReply";
			String debugName =  className + "." + "processHCVNonRadioNuclideValidationReply";

			getLogger().info("entering method", "0", debugName);

			// Created up front so the quantity stage can write into it before the table fields are
			// copied in near the end.
			ValidatedHazardousCommodityDescription validatedDescription = new ValidatedHazardousCommodityDescription();
			IataTableHolder tableRow = null;
			// This count is kept in step with every removal below, so each loop bound and the
			// final "exactly one row" test can rely on it instead of calling size().
			int numOfArrayRecs = iataRecsArr.size();
			int packingGrIndicator = 0;

			// Chooses which column family of the row (Ltd or Pas) the later quantity and
			// instruction steps read when the commodity is not cargo-aircraft-only. The
			// packing-instruction loop sets it.
			bool isInd = false;

			// A missing packing group is written back into the request as "DEFAULT". Every later
			// read of the packing group, including the value-list check on the next line,
			// therefore sees a non-empty string.
			if (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup()))
				request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().setPackingGroup("DEFAULT");

			// Only packing groups found in the value list continue. Any other value fails at once
			// with note 080, before any row is filtered.
			if (HazardousCommodityPackingGroupTypeValueList.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup().Trim()))
			{
				
				// The returned index selects the entry of getPackingGroupInfo() that every later
				// row lookup in this method reads.
				packingGrIndicator = packingGroupIndicator (
					request, pkginx, continx, comminx);

				// Every row-removal loop in this method uses the same pattern: remove(k), then k--
				// and numOfArrayRecs--. After a removal the next element has shifted into slot k,
				// so the loop looks at that slot again. For example, with rows [A,B,C], removing B
				// at k=1 sets k back to 0, the loop increments it to 1, and C is examined next.
				for (int k = 0; k < numOfArrayRecs; k++)
				{
					tableRow = (IataTableHolder) iataRecsArr.get(k);
					// Rows stay when their packing-group type equals the request's packing group,
					// ignoring case and surrounding spaces. All other rows are dropped.
					if (tableRow.getPackingGroupInfo()[packingGrIndicator].getPackingGroupType().ToUpper().Equals(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingGroup().Trim().ToUpper()))
						continue;

					iataRecsArr.remove(k);
					k--;
					numOfArrayRecs--;
				}
			}
			else
			{
				// Error notes carry 1-based positions, so commodity index 0 is reported as "1".
				// The same parameter triple is built for almost every error below.
				noteHelper.setDghzErr("080", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}
			// An empty list here means no table row has the requested packing group.
			if (iataRecsArr.size() == 0)
			{
				noteHelper.setDghzErr("080", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}
                        
			// packCodeIsBlank is true when the SEE-code conversion returned a non-null code. Only
			// in that case is iataPackingCode compared with the row's instruction as a second
			// chance to match.
			bool packCodeIsBlank = false;
			String iataPackingCode = null;
			for (int k = 0; k < numOfArrayRecs; k++)
			{
				iataPackingCode = null;
				tableRow = (IataTableHolder) iataRecsArr.get(k);
				// The conversion input comes only from the request, so every iteration produces
				// the same code. It is trimmed but not upper-cased before the call.
				iataPackingCode = seeCodesHandler.getSEECodeConversion(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions().Trim());

				if (DataTypeUtils.isNull(iataPackingCode))
					packCodeIsBlank = false;
				else
					packCodeIsBlank = true;

				// A cargo-aircraft-only commodity must match the row's Car instruction, either
				// directly or through its converted code. isInd is left untouched on this path.
				if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())
				{
					if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions().Trim().ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarPackingInstr().Trim().ToUpper()))
					{

					}
					else
					{
						if (packCodeIsBlank)
						{
							if (iataPackingCode.ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarPackingInstr().Trim().ToUpper()))
							{}
							else
							{
								iataRecsArr.remove(k);
								k--;
								numOfArrayRecs--;
							}
						}                        
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
				}
				else if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions().Trim().ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdPackingInstr().Trim().ToUpper()))
					isInd = true;
				else if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions().Trim().ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasPackingInstr().Trim().ToUpper()))
					isInd = false;
				else
				{
					// When the direct comparison fails, the converted code gets the same
					// Ltd-then-Pas test. Rows matching neither are removed.
					if (packCodeIsBlank)
					{
						if (iataPackingCode.ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdPackingInstr().Trim().ToUpper()))
							isInd = true;
						else if (iataPackingCode.ToUpper().Equals(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasPackingInstr().Trim().ToUpper()))
							isInd = false;
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}                        
					else
					{
						iataRecsArr.remove(k);
						k--;
						numOfArrayRecs--;
					}
				}
			}
			// An empty list here means the packing instruction matched no remaining row. This
			// reports 082, unlike the packing-group failure, which reports 080.
			if (iataRecsArr.size() == 0)
			{
				noteHelper.setDghzErr("082", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}
			
			bool isGross = false;

			// The unit family is found by substring, after upper-casing: any unit containing "G"
			// (such as "G", "KG" or "MG") is treated as mass. A unit containing "L" but no "G"
			// (such as "L" or "ML") is treated as volume. Anything else fails with 088 before the
			// rows are filtered by unit.
			if (DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().ToUpper(),"G"))
				isGross = true;
			else if (DataTypeUtils.contains(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().ToUpper(),"L"))
				isGross = false;
			else
			{
				noteHelper.setDghzErr("088", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}

			// Keeps rows whose maximum-quantity unit is in the same family as the request unit.
			// The row columns are chosen the same way as before: Car for cargo-aircraft-only, Ltd
			// when isInd is set, and Pas otherwise. Rows whose criteria flag is "L" stay without
			// any unit check.
			for (int k = 0; k < numOfArrayRecs; k++)
			{
				tableRow = (IataTableHolder) iataRecsArr.get(k);
				if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())
				{
					if (tableRow.getPackingGroupInfo()[packingGrIndicator].getCarCriteriaFlg().ToUpper().Equals("L"))
					{
					}
					else if (isGross)
					{
						// Both sides must be one of exactly G, KG or MG after trimming. A request
						// unit such as "GR" passed the family test above but fails here, so the
						// row is removed.
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("G") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("KG") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("MG")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM().Trim().ToUpper().Equals("G") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM().Trim().ToUpper().Equals("KG") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM().Trim().ToUpper().Equals("MG")))
						{
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
					else
					{
						// The volume case accepts only exactly L or ML on both sides.
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("L") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("ML")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM().Trim().ToUpper().Equals("L") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM().Trim().ToUpper().Equals("ML")))
						{
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
				}
				else if (isInd)
				{
					if (tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdCriteriaFlg().ToUpper().Equals("L"))
					{
					}
					else if (isGross)
					{
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("G") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("KG") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("MG")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM().Trim().ToUpper().Equals("G") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM().Trim().ToUpper().Equals("KG") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM().Trim().ToUpper().Equals("MG")))
						{
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
					else
					{
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("L") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("ML")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM().Trim().ToUpper().Equals("L") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM().Trim().ToUpper().Equals("ML")))
						{
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
				}
				else
				{
					if (tableRow.getPackingGroupInfo()[packingGrIndicator].getPasCriteriaFlg().ToUpper().Equals("L"))
					{
						continue;
					}
					else if (isGross)
					{
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("G") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("KG") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("MG")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM().Trim().ToUpper().Equals("G") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM().Trim().ToUpper().Equals("KG") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM().Trim().ToUpper().Equals("MG")))
						{
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
					else
					{
						if ((request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("L") ||
							request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits().Trim().ToUpper().Equals("ML")) &&
							(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM().Trim().ToUpper().Equals("L") ||
							tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM().Trim().ToUpper().Equals("ML")))
						{
							continue;
						}
						else
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
					}
				}
			}
			// This is the second 088 failure: the unit family was valid, but no row had a
			// compatible unit.
			if (iataRecsArr.size() == 0)
			{
				noteHelper.setDghzErr("088", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}


			// isMixSolution records whether a proper shipping name was supplied. It later picks
			// note 010 over 109 when more than one row is left.
			bool isMixSolution = false;
			// "M" or "S" means the request name ends with MIXTURE or SOLUTION. In that case a row
			// also matches when its own name plus that word equals the request name.
			String strMorS = "N";//N = none


			if(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName() == null ||
				request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Length == 0)
				isMixSolution = false;
			else
			{
				isMixSolution = true;

				if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Trim().ToUpper().EndsWith("MIXTURE"))
					strMorS = "M";

				if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Trim().ToUpper().EndsWith("SOLUTION"))
					strMorS = "S";

				// This filter runs only when a proper shipping name is given. Without one, all
				// rows that survived the earlier filters are kept.
				for (int k = 0; k < numOfArrayRecs; k++)
				{
					tableRow = (IataTableHolder) iataRecsArr.get(k);
					if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Trim().ToUpper().Equals(tableRow.getProperShippingName().Trim().ToUpper()))
					{
						continue;
					}
						//strip out tokens, except when alone (MED-52434)
					else
					{
						if (strMorS == "N")
						{
							iataRecsArr.remove(k);
							k--;
							numOfArrayRecs--;
						}
						else
						{
							// For example, a request name of "ACETONE SOLUTION" sets strMorS to
							// "S". A row named "ACETONE" becomes "ACETONE SOLUTION", matches, and
							// is kept. A row named "BENZENE" does not match and is removed.
							String strIATAunStripped = tableRow.getProperShippingName().Trim();
							if (strMorS == "M")
							{
								strIATAunStripped+=" MIXTURE";
								if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Trim().ToUpper().Equals(strIATAunStripped.ToUpper().ToUpper()))
									continue;
								else
								{
									iataRecsArr.remove(k);
									k--;
									numOfArrayRecs--;
								}
							}
							if (strMorS == "S")
							{
								strIATAunStripped+=" SOLUTION";
								if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName().Trim().ToUpper().Equals(strIATAunStripped.ToUpper().ToUpper()))
									continue;
								else
								{
									iataRecsArr.remove(k);
									k--;
									numOfArrayRecs--;
								}
							}
						}
					}
				}
			}

			// After the name filter, exactly one row must be left. Zero rows gives 065. Two or
			// more rows give 010 when a name was supplied, or 109 when the name was missing.
			if (numOfArrayRecs == 0)
			{
				noteHelper.setDghzErr("065", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}
			else
			{
				if (numOfArrayRecs > 1)
				{
					if (isMixSolution)
					{
						noteHelper.setDghzErr("010", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						successfulPkg   = false;
						validatedDescription = null;
						return validatedDescription;
					}
					else
					{
						noteHelper.setDghzErr("109", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						successfulPkg   = false;
						validatedDescription = null;
						return validatedDescription;
					}
				}
					
			}

			// This method handles only commodities without a radionuclide. A non-empty
			// radionuclide value fails with 105. A detail object whose radionuclide is empty
			// passes.
			if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail() != null)
			{
				if(!DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getRadionuclideDetail().getRadionuclide()))
				{
					noteHelper.setDghzErr("105", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

					successfulPkg   = false;
					validatedDescription = null;
					return validatedDescription;
				}
			}

			// From here on, only the single surviving row is read.
			tableRow = (IataTableHolder) iataRecsArr.get(0);

			// The table name is upper-cased before the search, so "Waste" and "WASTE" match too.
			if (tableRow.getProperShippingName() != null && DataTypeUtils.contains(tableRow.getProperShippingName().ToUpper(), "WASTE"))
			{
				noteHelper.setDghzErr("062", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				successfulPkg   = false;
				validatedDescription = null;
				return validatedDescription;
			}

			HazardousCommodityContent hzCommodityContent = null;
			// From this point on, failures return null and set this local flag. They do not set
			// the shared successfulPkg field, unlike the failures above.
			bool processFailure = true;

			// Hazard classes containing 1.1, 1.2, 1.3, 1.5 or 1.6 are rejected with 083. A class
			// such as 1.4 is not on the list and continues.
			if ((DataTypeUtils.contains(tableRow.getHazClass(), "1.1")) ||
				(DataTypeUtils.contains(tableRow.getHazClass(), "1.2")) ||
				(DataTypeUtils.contains(tableRow.getHazClass(), "1.3")) ||
				(DataTypeUtils.contains(tableRow.getHazClass(), "1.5")) ||
				(DataTypeUtils.contains(tableRow.getHazClass(), "1.6")))
			{
				noteHelper.setDghzErr("083", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX","OBJECT_NAME"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString(),"RadionuclideDetail"}), "ERROR", dghzErr);

				processFailure = false;
				validatedDescription = null;
				return validatedDescription;
			}

			// hzCommodityContent points at the request object, so the defaults written to it below
			// (such as the quantity type) change the caller's request.
			hzCommodityContent = request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx];

			if (hzCommodityContent.getDescription().getPackingGroup().Trim().ToUpper().Equals("DEFAULT"))
				packingGrIndicator = 0;
			if (hzCommodityContent.getDescription().getPackingGroup().Trim().ToUpper().Equals("I"))
				packingGrIndicator = 1;
			if (hzCommodityContent.getDescription().getPackingGroup().Trim().ToUpper().Equals("II"))
				packingGrIndicator = 2;
			if (hzCommodityContent.getDescription().getPackingGroup().Trim().ToUpper().Equals("III"))
				packingGrIndicator = 3;

			String uomInd = "";
			String criteriaInd = "";
			double maxQuantityHZCom = 0;
			double convertedHzMax = 0;
			double qValueCommodity = 0;

			// The maximum quantity, its unit and the criteria flag are all read from the same
			// column family used for filtering. A criteria flag of "L" skips the whole quantity,
			// quantity-type and gross/net block below.
			if (hzCommodityContent.getDescription().getPackingDetails().getCargoAircraftOnly())
			{
				maxQuantityHZCom = tableRow.getPackingGroupInfo()[packingGrIndicator].getCarMaxQty();
				uomInd = tableRow.getPackingGroupInfo()[packingGrIndicator].getCarUOM();

				if (tableRow.getPackingGroupInfo()[packingGrIndicator].getCarCriteriaFlg().ToUpper().Equals("L"))
					criteriaInd = "L";
			}
			else if (isInd)
			{
				maxQuantityHZCom = tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdMaxQty();
				uomInd = tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdUOM();

				if (tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdCriteriaFlg().ToUpper().Equals("L"))
					criteriaInd = "L";
			}
			else
			{
				maxQuantityHZCom = tableRow.getPackingGroupInfo()[packingGrIndicator].getPasMaxQty();
				uomInd = tableRow.getPackingGroupInfo()[packingGrIndicator].getPasUOM();

				if (tableRow.getPackingGroupInfo()[packingGrIndicator].getPasCriteriaFlg().ToUpper().Equals("L"))
					criteriaInd = "L";
			}

			if (criteriaInd.ToUpper().Equals("L"))
			{
			}
			else
			{
				// When the request unit equals the row unit, the amount is compared with the
				// maximum directly. Otherwise it is first converted into the row unit by
				// convertRequestMaxQty.
				if ((hzCommodityContent.getQuantity().getUnits()).Trim().ToUpper().Equals(uomInd.ToUpper()))
				{
					if (hzCommodityContent.getQuantity().getAmount() > maxQuantityHZCom)
					{
						noteHelper.setDghzErr("087", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						processFailure = false;
						validatedDescription = null;
						return validatedDescription;
					}
					else
					{
						// For id 1845 the amount and unit are written into the description fields
						// as text. No q-value is added to the container total in that case.
						if (hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1845") )
						{
							validatedDescription.setProperShippingNameAndDescription(java.lang.Double.toString(hzCommodityContent.getQuantity().getAmount()));
							validatedDescription.setSymbols(uomInd.ToUpper());
						}
						else
						{
							// Each commodity adds amount divided by maximum to the container's
							// running sum, with 3 as the precision argument to addBigDouble. For
							// example, 2 L against a 5 L maximum gives 0.4. Added to a running
							// 0.7, this gives 1.1, and the 1.1 is stored as text in the
							// description.
							qValueCommodity = hzCommodityContent.getQuantity().getAmount() / maxQuantityHZCom;
							totalQValueContainer = DataTypeUtils.addBigDouble(totalQValueContainer,qValueCommodity,3);
							validatedDescription.setProperShippingNameAndDescription(java.lang.Double.toString(totalQValueContainer));
						}

						if (!DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getPackingType()))
						{
							// Containers packed as ALL_PACKED_IN_ONE may not have a q-value sum
							// above 1. A sum of exactly 1 passes, while the 1.1 from the example
							// above fails with 063.
							if (request.getPackages()[pkginx].getContainers()[continx].getPackingType().ToUpper().Equals("ALL_PACKED_IN_ONE") && totalQValueContainer>1)
							{
								noteHelper.setDghzErr("063", noteHelper.newMultipleNoteParam(new String[]{"CONTAINER_INDEX", "PACKAGE_INDEX"},new String[]{(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

								processFailure = false;
								validatedDescription = null;
								return validatedDescription;
							}
						}
					}
				}
				else
				{
					// The converted amount takes the place of the raw amount for the rest of this
					// branch: for the limit check, the 1845 text and the q-value.
					convertedHzMax = convertRequestMaxQty(hzCommodityContent.getQuantity().getAmount(), hzCommodityContent.getQuantity().getUnits().Trim().ToUpper(),uomInd.ToUpper());
                    
					if (convertedHzMax > maxQuantityHZCom)
					{
						noteHelper.setDghzErr("087", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						processFailure = false;
						validatedDescription = null;
						return validatedDescription;
					}
					else
					{
						if (hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1845") )
						{
							validatedDescription.setProperShippingNameAndDescription(java.lang.Double.toString(convertedHzMax));
							validatedDescription.setSymbols(uomInd.ToUpper());
						}
						else
						{

							qValueCommodity = convertedHzMax / maxQuantityHZCom;
							totalQValueContainer = DataTypeUtils.addBigDouble(totalQValueContainer,qValueCommodity,3);
							validatedDescription.setProperShippingNameAndDescription(java.lang.Double.toString(totalQValueContainer));
						}
						
						if (!DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getPackingType()))
						{
							if (request.getPackages()[pkginx].getContainers()[continx].getPackingType().ToUpper().Equals("ALL_PACKED_IN_ONE") && totalQValueContainer>1)
							{
								noteHelper.setDghzErr("063", noteHelper.newMultipleNoteParam(new String[]{"CONTAINER_INDEX", "PACKAGE_INDEX"},new String[]{(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

								processFailure = false;
								validatedDescription = null;
								return validatedDescription;
							}
						}
					}
				}

				// An empty quantity type is written back to the request as "NET" before it is
				// checked against the value list.
				if (DataTypeUtils.isStrNullOrEmpty(hzCommodityContent.getQuantity().getQuantityType()))
					hzCommodityContent.getQuantity().setQuantityType("NET");

				if (! HazardousCommodityQuantityTypeValueList.contains(hzCommodityContent.getQuantity().getQuantityType().Trim()))
				{
					noteHelper.setDghzErr("125", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

					processFailure = false;
					validatedDescription = null;
					return validatedDescription;
				}
				
				// A GROSS quantity needs the row's gross indicator for the active column family to
				// be "G", or it fails with 115. Any other valid type, such as NET, fails with 114
				// when that indicator is "G".
				if (hzCommodityContent.getQuantity().getQuantityType().Trim().ToUpper().Equals("GROSS"))
				{
					if (hzCommodityContent.getDescription().getPackingDetails().getCargoAircraftOnly())
					{
						if (!tableRow.getPackingGroupInfo()[packingGrIndicator].getCarGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("115", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
					else if (isInd)
					{
						if (!tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("115", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
					else
					{
						if (!tableRow.getPackingGroupInfo()[packingGrIndicator].getPasGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("115", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
				}
				else
				{
					if (hzCommodityContent.getDescription().getPackingDetails().getCargoAircraftOnly())
					{
						if (tableRow.getPackingGroupInfo()[packingGrIndicator].getCarGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("114", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
					else if (isInd)
					{
						if (tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("114", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
					else
					{
						if (tableRow.getPackingGroupInfo()[packingGrIndicator].getPasGrossInd().ToUpper().Equals("G"))
						{
							noteHelper.setDghzErr("114", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

							processFailure = false;
							validatedDescription = null;
							return validatedDescription;
						}
					}
				}
			}
			// The percentage must be between 0 and 100 inclusive. These checks run even when the
			// criteria flag is "L".
			if (hzCommodityContent.getDescription().getPercentage() < 0 || hzCommodityContent.getDescription().getPercentage()>100)
			{
				noteHelper.setDghzErr("067", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				processFailure = false;
				validatedDescription = null;
				return validatedDescription;
			}
			else
			{
				// For ids 1873, 1796, 1826 and 2031, a percentage of 0 or less fails with 069.
				if (hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1873") ||
					hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1796") ||
					hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1826") ||
					hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("2031"))
				{
					if (hzCommodityContent.getDescription().getPercentage() <= 0)
					{
						noteHelper.setDghzErr("069", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						processFailure = false;
						validatedDescription = null;
						return validatedDescription;
					}
				}
				// For ids 1796, 1826 and 2031, a percentage above 40 fails with 068. For example,
				// 45 fails and 40 passes.
				if ( ( hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1796") ||
					hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1826") ||
					hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("2031")) && 
					hzCommodityContent.getDescription().getPercentage() > 40)
				{
					noteHelper.setDghzErr("068", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

					processFailure = false;
					validatedDescription = null;
					return validatedDescription;
				}
				// For id 1873, both branches return null: a percentage above 50 gives 090, and any
				// other value gives 068. A commodity with this id therefore never reaches the
				// result fields below.
				if (hzCommodityContent.getDescription().getId().Trim().ToUpper().Equals("1873"))
				{
					if (hzCommodityContent.getDescription().getPercentage() > 50)
					{
						noteHelper.setDghzErr("090", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						processFailure = false;
						validatedDescription = null;
						return validatedDescription;
					}
					else
					{
						noteHelper.setDghzErr("068", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

						processFailure = false;
						validatedDescription = null;
						return validatedDescription;
					}
				}
			}
			// A technical-name flag of "Y" on the row makes a technical name mandatory. Whatever
			// the flag, names longer than 100 characters fail with 060.
			if (tableRow.getTechnicalNameFlg().ToUpper().Equals("Y"))
			{
				if(hzCommodityContent.getDescription().getTechnicalName() == null ||
					hzCommodityContent.getDescription().getTechnicalName().Length == 0)
				{								
					noteHelper.setDghzErr("012",noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

					processFailure = false;
					validatedDescription = null;
					return validatedDescription;
				}
			}
			if(hzCommodityContent.getDescription().getTechnicalName() != null &&
				hzCommodityContent.getDescription().getTechnicalName().Length > 100)
			{								
				noteHelper.setDghzErr("060", noteHelper.newMultipleNoteParam(new String[]{"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"},new String[]{(comminx+1).ToString(),(continx+1).ToString(),(pkginx+1).ToString()}), "ERROR", dghzErr);

				processFailure = false;
				validatedDescription = null;
				return validatedDescription;
			}
			
			validatedDescription.setId(tableRow.getUnIdNbr());
			validatedDescription.setSequenceNumber(tableRow.getSequenceNbr());
			// Turns the index back into its packing-group text, so the result shows the group of
			// the table entry that was used, e.g. index 2 gives "II".
			if (packingGrIndicator==0)
				validatedDescription.setPackingGroup("DEFAULT");
			if (packingGrIndicator==1)
				validatedDescription.setPackingGroup("I");
			if (packingGrIndicator==2)
				validatedDescription.setPackingGroup("II");
			if (packingGrIndicator==3)
				validatedDescription.setPackingGroup("III");

			if (hzCommodityContent.getDescription().getPackingDetails().getCargoAircraftOnly())
			{
				// Instructions containing "SEE" are replaced with the expansion from
				// seeCodesRecords. Other instructions are copied unchanged from the active column
				// family.
				if (DataTypeUtils.contains(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarPackingInstr(),"SEE"))
					validatedDescription.setPackingInstructions(seeCodesRecords.getSEECodes(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarPackingInstr()));
				else
					validatedDescription.setPackingInstructions(tableRow.getPackingGroupInfo()[packingGrIndicator].getCarPackingInstr());
			}
			else if (isInd)
			{
				if (DataTypeUtils.contains(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdPackingInstr(),"SEE"))
					validatedDescription.setPackingInstructions(seeCodesRecords.getSEECodes(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdPackingInstr()));
				else
					validatedDescription.setPackingInstructions(tableRow.getPackingGroupInfo()[packingGrIndicator].getLtdPackingInstr());
			}
			else
			{
				if (DataTypeUtils.contains(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasPackingInstr(),"SEE"))
					validatedDescription.setPackingInstructions(seeCodesRecords.getSEECodes(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasPackingInstr()));
				else
					validatedDescription.setPackingInstructions(tableRow.getPackingGroupInfo()[packingGrIndicator].getPasPackingInstr());
			}
                        
			validatedDescription.setProperShippingName(tableRow.getProperShippingName());
			validatedDescription.setHazardClass(tableRow.getHazClass());
			// Subsidiary classes are set only when at least one risk is present. When risk 2 is
			// present, the array always has two entries, and the first is risk 1 even if that is
			// empty. When neither risk is present, setSubsidiaryClasses is never called.
			String [] arString = new String [0];
			if ((tableRow.getSubsidiaryRisk2() == null) || tableRow.getSubsidiaryRisk2().Length == 0)
			{
				if ((tableRow.getSubsidiaryRisk1() == null) || tableRow.getSubsidiaryRisk1().Length == 0)
				{}
				else
				{
					arString = new String [1];
					arString[0] = tableRow.getSubsidiaryRisk1();
					validatedDescription.setSubsidiaryClasses(arString);
				}
			}
			else
			{
				arString = new String [2];
				arString[0] = tableRow.getSubsidiaryRisk1();
				arString[1] = tableRow.getSubsidiaryRisk2();
				validatedDescription.setSubsidiaryClasses(arString);
			}
			validatedDescription.setSpecialProvisions(tableRow.getSpecialProvisions());
			validatedDescription.setLabelText(tableRow.getLabelText());

			// The technical name comes from the request, not from the table row, because the row
			// supplies only the flag that makes it mandatory.
			validatedDescription.setTechnicalName(hzCommodityContent.getDescription().getTechnicalName());

			getLogger().info("Leaving method - ", "000", debugName);
			return validatedDescription;
		}
	}
}
