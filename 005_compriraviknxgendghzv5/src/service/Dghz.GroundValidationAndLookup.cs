using System;
using com.priravik.nxgen.@base.v3.service;
using java.util;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.privateEntities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.dghz.v5.service;

namespace com.priravik.nxgen.dghz.v5.service
{	
	/// DGHZ Service - Hazardous goods validation and lookups
	public partial class Dghz : BaseService, DghzInterface
	{
	//	Method validateGroundPackages
	//	
	//	It validates the package data for hazardous goods.
	//	It gets the valid indicator as true or false. If
	//	false, it gets the error code also. It then 
	//	formats the reply by setting data into the entire
	//	package hierarchy regardless of valid or invalid
	//	indicator for any of the packages.
	/// Some of the work is done in smaller methods. Check the names of the methods that are
	/// called from this method for more information.
	private HazardousCommoditiesValidationReply validateGroundPackages(HazardousCommoditiesValidationRequest request, HazardousCommoditiesValidationReply inReply) 
	{
		string methodName = "validateGroundPackages";
		//  Logging Variables
	    string sLevel;
		string METHOD_NAME = className + ".validateGroundPackages";
         
	    sLevel = "0"; // Normal level of logging

		getLogger().info("Inside method", sLevel, METHOD_NAME);         
        // Pull the package array, containers array and commodity array into
        // variables. This makes the code easier to read and write.
		// Remember that the reply must send back all the data including the data that 
		// was used for validation 
		HazardousCommoditiesValidationReply outReply = new HazardousCommoditiesValidationReply();       
		// The caller's reply object is filled in and returned, so the instance created on the line
		// above is discarded. Data already set on inReply is kept unless overwritten below.
		outReply = inReply;
		String errRespType ="fast";
        getLogger().info("Inside method", sLevel, METHOD_NAME);         
		ValidationReplyHelper replyFormatter = new ValidationReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
		
        //Error holding block
		DghzErrorHolder errHolderDtlErrCons = new DghzErrorHolder();
		
		int numPackages = request.getPackages().Length;

		// Reply Blocks
		// Handle package.
		ValidatedHazardousCommodityPackage[]  validatedPackages  = new ValidatedHazardousCommodityPackage[numPackages];
		// Now check the package array.
		for (int i=0 ; i < numPackages; i++)
		{
		    // successfulPkg and description are class fields, not locals. They are reset for every
		    // package, so their values describe only the package being checked at that moment.
		    successfulPkg = true;	// 1118947
		    description = "";
		    ValidatedHazardousCommodityPackage validatedPackage = new ValidatedHazardousCommodityPackage();
			// A null package gets error 019 and no entry is ever stored for it, so its slot in
			// validatedPackages stays null. Indexes in the notes are one-based: the first package
			// is reported as "1".
			if(DataTypeUtils.isNull(request.getPackages()[i])) 
			{
				 // No package to look at. Set the error message
				 noteHelper.setDghzErr("019", noteHelper.newMultipleNoteParam(new String[1] {"PACKAGE_INDEX"}, new String[1] {i+1+""}),"ERROR", errHolderDtlErrCons);
				 successfulPkg = false;
			}
			else 
			{					 
				// Need to check if the HAZARDOUS_MATERIALS string is in the PackageOption[].
				// Even if this array is null, it will not matter as execution continues
				// normally.
			    // While checking for the option, we do not stop at the first matching 
			    // option as it might be invalid in some place in the option array
			    // also.
			    bool hazFound = false;
			    if(DataTypeUtils.isNull(request.getPackages()[i].getOptions()))
			    {
			        // If no options are set, do nothing because this cannot be
			        // a hazardous commodities package.
			    }
			    else
			    {
			        int numOptions = request.getPackages()[i].getOptions().Length;
			        for(int n =0; n < numOptions; n++)
			        {
			            if(DataTypeUtils.isStrNullOrEmpty(request.getPackages()[i].getOptions()[n]))
			                continue;
			            if(request.getPackages()[i].getOptions()[n].Equals("HAZARDOUS_MATERIALS", StringComparison.OrdinalIgnoreCase))
			            {
			                hazFound = true;
			            }
			        }
			    }
			    
			    if(hazFound) 
				{
				  // Container - might be null
				  if(DataTypeUtils.isNull(request.getPackages()[i].getContainers())) 
				  {
					 //A Commodity element is required if the package option HAZARDOUS_MATERIALS is set.
					 //Set the error code - error message
					 noteHelper.setDghzErr("020", noteHelper.newMultipleNoteParam(new String[2] {"PACKAGE_INDEX","OBJECT_NAME"}, new String[2] {i+1+"","DangerousGoodsContainer[]"}),"ERROR",errHolderDtlErrCons);
					 successfulPkg = false;
					 // The continue skips the assignment at the end of the package loop, so a
					 // package with no container array leaves a null slot in the reply.
					 continue;
				  }
				   
				  int numContainers = request.getPackages()[i].getContainers().Length;
				   // An empty container array is reported with the same 074 code as a null
				   // container. CONTAINER_INDEX then carries numContainers, which is 0 here.
				   if(numContainers == 0) 
				   {
						 // Haz commodity is set, but no containers set. Set the error
						 // message
						 noteHelper.setDghzErr("074", noteHelper.newMultipleNoteParam(new String[2] {"CONTAINER_INDEX","PACKAGE_INDEX"}, new String[2] {numContainers+"",i+1+""}),"ERROR",errHolderDtlErrCons);
						 successfulPkg = false;
						 continue;
				   }
				   
				   ValidatedHazardousContainer[] containersPkg   	  = new ValidatedHazardousContainer[numContainers];
				   // New logic. Get all the commodities and check for compatibility.
				   // They all have to be of exactly same classification
				   int totalCommodityNbr = 0;
				   int commodityCount = 0;
				   Vector commodityInfo = new Vector(1);
				   // Next check the containers and its commodities.
				   for(int j=0;j < numContainers; j++)
				   { 
				        ValidatedHazardousContainer container  = new ValidatedHazardousContainer();
  					    // A null container takes the continue, so containersPkg[j] stays null in
  					    // the reply.
  					    if(DataTypeUtils.isNull(request.getPackages()[i].getContainers()[j])) 
					    {
						    // No container to look at. Set the error
						    // message
						    noteHelper.setDghzErr("074", noteHelper.newMultipleNoteParam(new String[2] {"CONTAINER_INDEX","PACKAGE_INDEX"}, new String[2] {j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
						    successfulPkg = false;
						    continue;
					    }
					    
					    // Also check if the commodity array is null. Although this is
					    // not the intent of the array, customers are doing it.
					    if(DataTypeUtils.isNull(request.getPackages()[i].getContainers()[j].getHazardousCommodities()))
					    {
					        // Set a new error for this condition.
						    // There are no commodities for the container. The
						    // configuration could have caused this. 
						    noteHelper.setDghzErr("111", noteHelper.newMultipleNoteParam(new String[2] {"CONTAINER_INDEX","PACKAGE_INDEX"}, new String[2] {j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
						    // Here there is no continue, but containersPkg[j] is only assigned in
						    // the else branch. A container with a null commodity array therefore
						    // also ends up null in the reply.
						    successfulPkg = false;                      
					    }
     					else
					    {
					        // Check whether the commodity fields are set correctly.
						    // If the ID is not set, set the ID from DOT hazmat
						    // data.
						    //				
						    // Trim the ID to avoid unnecessary spaces.
						    validatedPackage = replyFormatter.beginSetupPkg(request.getPackages()[i], i, errHolderDtlErrCons,true);
						    int numCommodities = validatedPackage.getContainers()[j].getHazardousCommodities().Length;
						    // This counts every commodity slot, including null or failing ones.
						    // commodityCount only counts those that passed every check, and the
						    // compatibility check below runs only when the two are equal.
						    totalCommodityNbr += numCommodities;
						    ValidatedHazardousCommodityContent[]  commodities  = new ValidatedHazardousCommodityContent[numCommodities];
					        // And now the commodities.
					        for(int k=0; k < numCommodities; k++)
					        {
					           // Per-commodity flag. Only commodities that keep it true are added
					           // to the compatibility list.
					           bool correctEntries = true;
					           // Its commodity and its description must be there. 
					           if(DataTypeUtils.isNull(validatedPackage.getContainers()[j].getHazardousCommodities()[k]) || 
					              DataTypeUtils.isNull(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription()))
					           {
					               //Problem.
					               successfulPkg = false;
					           }
					           else if(DataTypeUtils.isStrNullOrEmpty(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getId()))
                               {
					               // Set the error messages
						           noteHelper.setDghzErr("017", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
					               correctEntries = false;
					               successfulPkg = false;
					           }
					           else 
					           {
					               // Its hazard class and its description must be given.
					               // The description must have a valid DOT Hazmat entry 
					               // (check the UN ID in the hazmat table) with a combination
					               // of shipping name and hazard class. Although with 
					               // subhazard class, some of the entries in the materials
					               // table will not match with their Priravik equivalents.
					               // So we will only look for hazard class and name to get
					               // a match.
					               String descriptor = null;
					               // The descriptor has three forms. No hazard class gives "". A
					               // class with no subsidiaries gives the trimmed class. Otherwise
					               // createCompareString combines the class with the subsidiary
					               // classes.
					               if(DataTypeUtils.isStrNullOrEmpty(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getHazardClass()))
					                    descriptor = "";
					               else if(DataTypeUtils.isNull(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getSubsidiaryClasses()))
					                  descriptor = validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getHazardClass().Trim();
					               else 
					                  descriptor = createCompareString(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getHazardClass().Trim(), validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getSubsidiaryClasses());
					               String id = validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getId().Trim();
					               if(id == null) id = "";
					               String pShipName = validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getProperShippingName();					               
					               if(pShipName == null) pShipName = "";
					               String pKGroup = validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getPackingGroup();
					               if(pKGroup == null) pKGroup = "";
					               // The ID is upper-cased before the lookup, while the shipping
					               // name and packing group are only trimmed.
					               ArrayList dotMatches = dotHazMatHandler.getDotHazMatMatches(id.Trim().ToUpper(), pShipName.Trim(), pKGroup.Trim(), descriptor);
					               // A null result and an empty result both give error 015,
					               // meaning no entry was found.
					               if(DataTypeUtils.isNull(dotMatches))
					               {
					                   // Set the error message
						               noteHelper.setDghzErr("015", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
					                   correctEntries = false;
					                   successfulPkg = false;
					               }
					               else
					               {
					                   int numMatches = dotMatches.size();
					                   if(numMatches == 0) // No matches
					                   {
						                   noteHelper.setDghzErr("015", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);						   
					                      correctEntries = false;
					                      successfulPkg = false;
					                   }
					                   // More than one entry matching the given fields is
					                   // ambiguous, so error 010 is raised and nothing is stored
					                   // for the commodity.
					                   if(numMatches > 1) // many matches
					                   {
						                   noteHelper.setDghzErr("010", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
					                      correctEntries = false;
					                      successfulPkg = false;
					                   }
					                   // Only a single, unambiguous match fills the validated
					                   // commodity. The reply then carries the table's values
					                   // rather than the customer's, except for technical name,
					                   // options and quantity, which are copied from the request.
					                   if(numMatches == 1) // Only one match
					                   {
					                      // Use the matched DOT HazMat entry to
					                      // set the validated HazMat.
					                      DotHazMatHolder dotEntry = (DotHazMatHolder)dotMatches.get(0);
					                      ValidatedHazardousCommodityContent commodity = new ValidatedHazardousCommodityContent();
					                      ValidatedHazardousCommodityDescription commodityDescription = new ValidatedHazardousCommodityDescription();
					                      // Every single match overwrites the reply's data
					                      // version, so the value from the last matched commodity
					                      // is the one returned.
					                      outReply.setDataVersion(dotEntry.getDataVersion());

					                      commodityDescription.setId(dotEntry.getUnId());
					                      commodityDescription.setPackingGroup(dotEntry.getPackingGroup());
					                      commodityDescription.setProperShippingName(dotEntry.getProperShippingName());
					                      commodityDescription.setProperShippingNameAndDescription(dotEntry.getDescription1());
					                      commodityDescription.setHazardClass(dotEntry.getHazClass1());
					                      commodityDescription.setSubsidiaryClasses(formatHazClassSubsidiaries(dotEntry.getHazClass2()));
					                      commodityDescription.setLabelText(dotEntry.getLabelCd());
					                      commodityDescription.setTechnicalName(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getTechnicalName());
					                      // This appends to the package-wide description field.
					                      // For example, technical names "A" then "B" give " : A :
					                      // B".
					                      description = description + " : " + validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getTechnicalName();
					                      commodityDescription.setSymbols(dotEntry.getSymbol());
					                      commodity.setDescription(commodityDescription);
					                      commodity.setOptions(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getOptions());
					                      commodity.setQuantity(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getQuantity());
					                      if(!dotEntry.getEvbetoPosition().Equals("1")) 
					                      {
						                      noteHelper.setDghzErr("011", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
					                         correctEntries = false;
					                         successfulPkg = false;
					                      }
					                       // If this is a marine pollutant, then it must contain
					                      // a technical name in the carriers request
					                      if(!DataTypeUtils.isStrNullOrEmpty(commodity.getDescription().getSymbols()) &&
					                         DataTypeUtils.isCharInString('G', commodity.getDescription().getSymbols()) && 
					                              DataTypeUtils.isStrNullOrEmpty(validatedPackage.getContainers()[j].getHazardousCommodities()[k].getDescription().getTechnicalName()))
					                      {
					                     	// Set the error messages
						                    noteHelper.setDghzErr("012", noteHelper.newMultipleNoteParam(new String[3] {"COMMODITY_INDEX","CONTAINER_INDEX","PACKAGE_INDEX"}, new String[3] {k+1+"",j+1+"",i+1+""}),"ERROR",errHolderDtlErrCons);
					                        correctEntries = false;
					                        successfulPkg = false;      
					                      }
					                      // The commodity is stored even when errors were raised
					                      // above, so the reply echoes what was matched.
					                      commodities[k]  = commodity;
					                      if(correctEntries)
					                      {
					                          // Without a hazard class the commodity is left out
					                          // of the compatibility list. That keeps
					                          // commodityCount below totalCommodityNbr, which
					                          // skips the whole compatibility check for this
					                          // package.
					                          if(DataTypeUtils.isStrNullOrEmpty(commodity.getDescription().getHazardClass()))
					                            continue;
					                          // Matches have been found.
					                          CommForComp tempForCompability = new CommForComp();
					                          tempForCompability.setId(commodity.getDescription().getId().Trim());
					                          tempForCompability.setHazardClass(commodity.getDescription().getHazardClass());
					                          // The container and commodity numbers are
					                          // zero-based. The error at the explosive check adds
					                          // 1 before reporting.
					                          tempForCompability.setCommodityNbr(k); // Sets the counter to current commodity array
					                          tempForCompability.setContainerNbr(j); // Sets the counter to current container array
					                          commodityInfo.add(tempForCompability);
					                          commodityCount++;
					                      }
					                   } // End if exactly one match found
					               } // End of getting the matches from DOT Hazmat
					           } // End of checking if name, descriptor and id are set
					       } // End for checking each commodity for this container
					       container.setHazardousCommodities(commodities);
                           containersPkg[j] = container;
  					    } // end else stmt - checking for the commodity array - not null
  				    } // end for for the container array
				  validatedPackage.setContainers(containersPkg);
				  
                  // Check for class compatibilities.
				  if(commodityCount < 2) 
				  {
				      // No need to check for compatibility.
				  }
				  else 
				  {
				      // Now identify each commodity class and its subclasses
				      // and check that they are compatible.
				      CommForComp[] commodityInfoArry = new CommForComp[commodityCount];
				      for(int c=0; c < commodityCount; c++)
				        commodityInfoArry[c] = (CommForComp)commodityInfo.elementAt(c);

                      // Compatibility is only judged when every commodity in the package passed
                      // validation. For example, three commodities with one failing gives 3
                      // against 2, and no check is made.
                      if(totalCommodityNbr == commodityCount)
                      {
                          // The entry returned here decides which rule applies. Its explosive flag
                          // selects the explosive-only rule, and its container number is the one
                          // reported in error 014.
                          CommForComp firstPCommodityClass = lookForClass1(commodityInfoArry);
                          // If it is an explosive, then only those of the other
                          // explosive classes can be accepted in the same shipment.
                          // Other classes have to return an error.
                          // Fix part of 1149028
                          if(firstPCommodityClass.getExplosiveFlg())
                          {
                              if(!compatibleClass1(commodityInfoArry))
                              {
                                  //Set the error code - error message
					              noteHelper.setDghzErr("014", noteHelper.newMultipleNoteParam(new String[2] {"PACKAGE_INDEX","CONTAINER_INDEX"}, new String[2] {i+1+"",firstPCommodityClass.getContainerNbr()+1+""}),"ERROR",errHolderDtlErrCons);
                                  successfulPkg = false;                              
                              }
                          }
                          else
                          {
                              // This is always true at this point, since commodityCount is at
                              // least 2 in this branch.
                              if(commodityCount > 1)
                                  compareHazClasses(commodityInfoArry, errHolderDtlErrCons, i);
                          }
                      }    
				  }     
				} // End if containers contain options (HAZARDOUS_MATERIALS)
				// This is reached only for a non-null package that took no continue. Packages
				// without the HAZARDOUS_MATERIALS option are stored here as a fresh, empty
				// validated package.
				validatedPackages[i] = validatedPackage;
			}
		}// End of for(int i=0 ; i < package.length; i++)
		outReply.setPackages(validatedPackages);
		// Any error raised for any package, container or commodity routes the whole reply through
		// setDghzError with the "fast" response type. The packages set above are passed along with
		// it.
		if(errHolderDtlErrCons.errExists) 
		{
			outReply = setDghzError(outReply, errHolderDtlErrCons, errRespType, METHOD_NAME);
		    return outReply;
		}
		else 
		{
            getLogger().info("Leaving method - ", "000", METHOD_NAME);
            return outReply;   
		}                                                                      
	}// End of validateGroundPackages
	
	//	Method processADRLookupReply
	//	
	//	Method to process setting the reply with information
	//  in objects fetched after looking into the ADR table.
    private HazardousCommoditiesLookupReply processADRLookupReply(HazardousCommoditiesLookupRequest request, HazardousCommoditiesLookupReply reply)
    {
        string methodName = ".processADRLookupReply";
        string METHOD_NAME = className + methodName;
      
	    // Each lookup uses its own error holder, so errors from one request never carry over to
	    // another.
	    DghzErrorHolder errHolderDtlErrCons = new DghzErrorHolder();
	    LookupReplyHelper replyFormatter = new LookupReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
        
	    //  HazardClass comparison for subsequent inquiry...
	    String compareString = null;
	    // Unlike the DOT lookup, the ADR compare string appends createADRSubHazClassString
	    // directly to the trimmed class. Subsidiary classes therefore follow the ADR table's
	    // format.
	    if(DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getHazardClass()))
           compareString = "";
	    else if(DataTypeUtils.isNull(request.getCommodityToMatch().getSubsidiaryClasses()))
	      compareString = request.getCommodityToMatch().getHazardClass().Trim();
	    else
	      compareString = request.getCommodityToMatch().getHazardClass().Trim() + createADRSubHazClassString(request.getCommodityToMatch().getSubsidiaryClasses());

	    // Absent fields become "". Whether an empty field narrows the match is decided by the
	    // handler.
	    string id = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getId()))
	      id = request.getCommodityToMatch().getId().Trim();	     
	      
	    string pShipName = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getProperShippingName()))
	      pShipName = request.getCommodityToMatch().getProperShippingName();
	      
	    string pKGroup = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getPackingGroup()))
	      pKGroup = request.getCommodityToMatch().getPackingGroup();
	      
	    // As in validation, only the ID is upper-cased. The name and packing group are just
	    // trimmed.
	    ArrayList dotMatches = adrHandler.getADRMatches(id.Trim().ToUpper(), pShipName.Trim(), pKGroup.Trim(), compareString);
     
        reply = replyFormatter.formatLookupADRReply(reply, dotMatches, errHolderDtlErrCons);
        logReply(reply, reply.getTransactionDetail(), "0", METHOD_NAME);
         
        getLogger().info("Leaving method - ", "000", METHOD_NAME);
	    return reply;
	}// End method processADRLookupReply

	//	Method processDOTLookupReply
	//	
	//	Method to process setting the reply with information
	//  in objects fetched after looking into the DOT HazMat database.
    private HazardousCommoditiesLookupReply processDOTLookupReply(HazardousCommoditiesLookupRequest request, HazardousCommoditiesLookupReply reply)
    {
        string methodName = "processDOTLookupReply";
        string METHOD_NAME = className + ".processDOTLookupReply";
      
	    DghzErrorHolder errHolderDtlErrCons = new DghzErrorHolder();
	    LookupReplyHelper replyFormatter = new LookupReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
        
	    //  HazardClass comparison for subsequent inquiry...
	    String compareString = null;
	    // The compare string is built the same way as the descriptor during ground validation, so
	    // a lookup and a validation of the same commodity query the DOT table alike.
	    if(DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getHazardClass()))
           compareString = "";
	    else if(DataTypeUtils.isNull(request.getCommodityToMatch().getSubsidiaryClasses()))
	      compareString = request.getCommodityToMatch().getHazardClass().Trim();
	    else
	      compareString = createCompareString(request.getCommodityToMatch().getHazardClass().Trim(), request.getCommodityToMatch().getSubsidiaryClasses());

	    string id = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getId()))
	      id = request.getCommodityToMatch().getId().Trim();	     
	      
	    string pShipName = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getProperShippingName()))
	      pShipName = request.getCommodityToMatch().getProperShippingName();
	      
	    string pKGroup = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getPackingGroup()))
	      pKGroup = request.getCommodityToMatch().getPackingGroup();
	           
	    ArrayList dotMatches = dotHazMatHandler.getDotHazMatMatches(id.Trim().ToUpper(), pShipName.Trim(), pKGroup.Trim(), compareString);
     
        reply = replyFormatter.formatLookupReply(reply, dotMatches, errHolderDtlErrCons);
        logReply(reply, reply.getTransactionDetail(), "0", METHOD_NAME);
         
        getLogger().info("Leaving method - ", "000", METHOD_NAME);
	    return reply;
	}// End method processDOTLookupReply
	
	//	Method processIATALookupReply
	//	
	//	Method to process setting the reply with information
	//  in objects fetched after looking into the IATA table.
	private HazardousCommoditiesLookupReply processIATALookupReply(HazardousCommoditiesLookupRequest request, HazardousCommoditiesLookupReply reply)
    {
        string methodName = "processIATALookupReply";
        string METHOD_NAME = className + ".processIATALookupReply";
      
	    DghzErrorHolder errHolderDtlErrCons = new DghzErrorHolder();
	    LookupReplyHelper replyFormatter = new LookupReplyHelper(dghzErrors, dghzServiceId, dghzMode, getSac(), noteHelper, getLogger());
	    
	    string id = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getId()))
	      id = request.getCommodityToMatch().getId().Trim();	     
	      
	    string pShipName = "";
	    if(!DataTypeUtils.isStrNullOrEmpty(request.getCommodityToMatch().getProperShippingName()))
	      pShipName = request.getCommodityToMatch().getProperShippingName();
	      
	    // The IATA lookup uses only the ID and shipping name. Hazard class and packing group from
	    // the request are not passed to it.
	    ArrayList iataRecs = iataTableHandler.getIataTableMatches(id.Trim().ToUpper(), pShipName.Trim(), 0);

	    // Without packing details the lookup is treated as not cargo-aircraft-only.
	    bool cargoAircraft = false;
        if(!DataTypeUtils.isNull(request.getCommodityToMatch().getPackingDetails()))
          cargoAircraft = request.getCommodityToMatch().getPackingDetails().getCargoAircraftOnly();
        reply = replyFormatter.formatLookupReplyForIata(reply, iataRecs, seeCodesHandler, cargoAircraft, errHolderDtlErrCons);
        logReply(reply, reply.getTransactionDetail(), "0", METHOD_NAME);
         
        getLogger().info("Leaving method - ", "000", METHOD_NAME);
	    return reply;    
    }// End method processIATALookupReply
	} // End class
	
}
