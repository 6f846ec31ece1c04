/*
 * Builds a validated copy of an incoming hazardous commodity package, container by container and
 * commodity by commodity. Each structural problem is recorded as a numbered error in the caller's
 * DghzErrorHolder through NotificationHelper, and processing carries on. The constructor only
 * stores its collaborators; beginSetupPkg uses noteHelper and ngLogger, so both must be set before
 * it runs. Quantity and net explosive amounts are rounded and written back into the input package,
 * and the same objects are then handed to the result.
 */
using System;
using com.priravik.nxgen.dghz.v5.ientities;
using NotificationHelper = com.priravik.nxgen.dghz.v5.service.NotificationHelper;
using com.priravik.nxgen.sac.v2.ientities;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using DghzErrorHolder = com.priravik.nxgen.dghz.v5.service.DghzErrorHolder;

namespace com.priravik.nxgen.dghz.v5.service
{
public class ValidationReplyHelper
{
	 /// <summary>
	 /// Log entries from beginSetupPkg are tagged with this name, so they appear under
	 /// "EditFieldHelper.beginSetupPkg".
	 /// </summary>
	 private const System.String className = "EditFieldHelper";
	 private const System.String ISO_DATE_FORMAT_STRING = "yyyy-MM-dd'T'hh:mm:ssz";
	 private static readonly java.text.DateFormat ISO_DATE_FORMAT = new java.text.SimpleDateFormat("yyyy" + "-" + "MM" + "-" + "dd" + "'" + "T" + "'" + "hh" + ":" + "mm" + ":" + "ss" + "z");

	 public java.util.Properties dghzErrors;
	 public int dghzMode;
	 public System.String serviceId;
	 public SacInterface sac;
	 public NotificationHelper noteHelper;
     public com.priravik.nxgen.ngl.v2.ientities.NglInterface ngLogger;

	 /// <summary>
	 /// Stores each argument as given, with no null checks.
	 /// </summary>
	 public ValidationReplyHelper(java.util.Properties dghzErrors, System.String serviceId, int dghzMode, SacInterface sac, NotificationHelper noteHelper, com.priravik.nxgen.ngl.v2.ientities.NglInterface ngLogger)
	{
		this.dghzErrors = dghzErrors;
		this.dghzMode = dghzMode;
		this.serviceId = serviceId;
		this.sac = sac;
		this.noteHelper = noteHelper;
        this.ngLogger = ngLogger;
	}

    public virtual com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityPackage beginSetupPkg(com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityPackage inPkg, int pkginx, DghzErrorHolder dghzErr, bool nonIataReq)
    {
        System.String methodName = "beginSetupPkg";
        System.String completeMethodName = className + "." + "beginSetupPkg";
        ngLogger.info("Inside method", "0", completeMethodName);
        // Top-level fields are copied straight from the input. Containers are set on the result
        // only when the input has a non-empty container array.
        com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityPackage pkg = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityPackage();
        pkg.setSequenceNumber(inPkg.getSequenceNumber());
        pkg.setReferenceId(inPkg.getReferenceId());
        pkg.setAccessibility(inPkg.getAccessibility());
        pkg.setCargoAircraftOnly(inPkg.getCargoAircraftOnly());
        int commCnt = 0;
        int contCnt = 0;
        // When the input has no container array, the result gets no containers and no error is
        // raised here.
        if (!DataTypeUtils.isNull(inPkg.getContainers()))
        {
            contCnt = inPkg.getContainers().Length;
            // The output array has one slot per input container. A container whose commodity array
            // is null leaves its slot null.
            com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer[] pkgContainer = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer[contCnt];
            for (int j = 0; j < contCnt; j++)
            {
                com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer pkgCont = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer();
                if (!DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()))
                {
                    // commCnt is taken afresh from each container's own commodity count.
                    commCnt = inPkg.getContainers()[j].getHazardousCommodities().Length;
                    com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent[] pkgContent = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent[commCnt];
                    for (int x = 0; x < commCnt; x++)
                    {
                        com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent cont = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent();
                        com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription contDesc = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription();
                        // Each failing check leaves pkgContent[x] null and moves on to the next
                        // commodity. The output array can therefore hold gaps where commodities
                        // were rejected, while later ones are still processed.
                        if (DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()[x]))
                        {
                            // Error parameters are 1-based. For the first commodity of the second
                            // container of the third package (x=0, j=1, pkginx=2) they read "1",
                            // "2", "3".
                            noteHelper.setDghzErr("076", noteHelper.newMultipleNoteParam(new System.String[] { "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX" }, new System.String[] { System.Convert.ToString(x + 1), System.Convert.ToString(j + 1), Convert.ToString(pkginx + 1) }), "ERROR", dghzErr);
                        }
                        else if (DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription()))
                        {
                            // Uses the same 021 code as missing packing details; only the
                            // OBJECT_NAME parameter tells the two apart.
                            noteHelper.setDghzErr("021", noteHelper.newMultipleNoteParam(new System.String[] { "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX", "OBJECT_NAME" }, new System.String[] { System.Convert.ToString(x + 1), System.Convert.ToString(j + 1), Convert.ToString(pkginx + 1), "HazardousCommodityDescription" }), "ERROR", dghzErr);
                        }
                        else
                        {
                            contDesc.setId(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getId());
                            contDesc.setPackingGroup(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getPackingGroup());
                            // Packing details are required only when nonIataReq is false. For
                            // non-IATA requests, packing instructions are left unset and no error
                            // is raised.
                            if (!nonIataReq)
                            {
                                if (DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getPackingDetails()))
                                {
                                    noteHelper.setDghzErr("021", noteHelper.newMultipleNoteParam(new System.String[] { "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX", "OBJECT_NAME" }, new System.String[] { System.Convert.ToString(x + 1), System.Convert.ToString(j + 1), Convert.ToString(pkginx + 1), "HazardousCommodityPackingDetail" }), "ERROR", dghzErr);
                                    // continue skips the rest of this commodity, so its content
                                    // slot stays null even though the id and packing group were
                                    // already copied into contDesc.
                                    continue;
                                }
                                contDesc.setPackingInstructions(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getPackingDetails().getPackingInstructions());
                            }
                            contDesc.setProperShippingName(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getProperShippingName());
                            // Both the proper shipping name and the combined name-and-description
                            // field receive the same proper shipping name value.
                            contDesc.setProperShippingNameAndDescription(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getProperShippingName());
                            contDesc.setTechnicalName(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getTechnicalName());
                            contDesc.setHazardClass(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getHazardClass());
                            contDesc.setSubsidiaryClasses(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getSubsidiaryClasses());
                            contDesc.setAuthorization(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getAuthorization());
                            contDesc.setLabelText(inPkg.getContainers()[j].getHazardousCommodities()[x].getDescription().getLabelText());
                            cont.setDescription(contDesc);
                            cont.setOptions(inPkg.getContainers()[j].getHazardousCommodities()[x].getOptions());
                            if (!DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()[x].getQuantity()))
                            {
                                double amount = inPkg.getContainers()[j].getHazardousCommodities()[x].getQuantity().getAmount();
                                // Adding 0 at scale 5 rounds half-up to five decimal places
                                // through BigDecimal; for example, 1.234567 becomes 1.23457. The
                                // rounded value is written back into the input quantity before
                                // that same quantity object is handed to cont.
                                amount = DataTypeUtils.addBigDouble(amount, 0, 5);
                                inPkg.getContainers()[j].getHazardousCommodities()[x].getQuantity().setAmount(amount);
                            }
                            cont.setQuantity(inPkg.getContainers()[j].getHazardousCommodities()[x].getQuantity());
                            if (!DataTypeUtils.isNull(inPkg.getContainers()[j].getHazardousCommodities()[x].getNetExplosiveDetail()))
                            {
                                double nec = inPkg.getContainers()[j].getHazardousCommodities()[x].getNetExplosiveDetail().getAmount();
                                // The net explosive amount is rounded the same way, five decimals
                                // half-up, and also written back into the input.
                                nec = DataTypeUtils.addBigDouble(nec, 0, 5);
                                inPkg.getContainers()[j].getHazardousCommodities()[x].getNetExplosiveDetail().setAmount(nec);
                            }
                            cont.setNetExplosiveDetail(inPkg.getContainers()[j].getHazardousCommodities()[x].getNetExplosiveDetail());
                            pkgContent[x] = cont;
                        }
                    }
                    pkgCont.setHazardousCommodities(pkgContent);
                    pkgContainer[j] = pkgCont;
                }
                // Runs on every container pass with the same array, so the result always holds
                // that one array, each slot filled or null. It is never called when the input
                // container array is empty.
                pkg.setContainers(pkgContainer);
            }
        }
        ngLogger.info("leaving method", "0", completeMethodName);
        return pkg;
    } //End of beginSetupPkg method
}
}
