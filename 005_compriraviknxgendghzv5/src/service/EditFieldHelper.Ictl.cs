/*
 * Decides whether a set of features is switched on for a client by asking the initiative control
 * library. The manifest comes first from the client detail and otherwise from the default manifest
 * file. A controller is built from the decoded manifest, and one SHIPPING-domain context is sent
 * per feature id. The answer is true only when every returned status is ENABLED. Any missing
 * manifest, short answer or exception gives false.
 */
using System;
using com.priravik.nxgen.dghz.v5.mapping;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.dghz.v5.valueList;
using ClientDetail = com.priravik.nxgen.dghz.v5.ientities.ClientDetail;
using Ictl = com.priravik.nxgen.ictl.v1.ientities;
using com.priravik.nxgen.ictl.v1.util;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class EditFieldHelper
    {
        /// <summary>
        /// Asks initiative control whether every given feature (initiative id) is ENABLED for the
        /// client in the SHIPPING domain. The manifest is the one the client detail carries, else
        /// the default initiative control manifest file. Without a manifest, or when initiative
        /// control cannot answer, the features count as not decoupled.
        /// </summary>
        public virtual bool isFeatureDecoupled(ClientDetail clientDetail, String[] features, String internalTranId)
        {
            String tempClassName = className + ".isFeatureDecoupled";
            try
            {
                // The client detail's manifest wins over the default file, but only when its
                // content is set; a manifest with null content falls through to the default file.
                Ictl.InitiativeManifest manifest = null;
                if (clientDetail != null && clientDetail.getInitiativeManifest() != null
                    && clientDetail.getInitiativeManifest().getContent() != null)
                    manifest = MapDghzIctl.toIctl(clientDetail.getInitiativeManifest());
                else if (!DataTypeUtils.isStrNullOrEmpty(defaultInitControlManifestFile))
                    manifest = IctlConst.getInitiativeManifest(defaultInitControlManifestFile);
                if (manifest == null)
                {
                    ngLogger.info(internalTranId, "No initiative manifest, features not decoupled", "0", tempClassName);
                    return false;
                }
                InitiativeController controller = new InitiativeController(
                    InitiativeManifestDecoder.decode(manifest, ngLogger), serviceId, ngLogger);
                // Contexts stay in the same order as features, so status i is read as the answer
                // for feature i.
                Ictl.InitiativeContext[] contexts = new Ictl.InitiativeContext[features.Length];
                for (int i = 0; i < features.Length; i++)
                {
                    contexts[i] = new Ictl.InitiativeContext();
                    contexts[i].setInitiativeId(features[i]);
                    contexts[i].setDomain(InitiativeBusinessDomainValueList.SHIPPING);
                }
                Ictl.TransactionDetail tranDetail = new Ictl.TransactionDetail();
                tranDetail.setInternalTransactionId(internalTranId);
                Ictl.InitiativeStatusRequest request = new Ictl.InitiativeStatusRequest();
                request.setClientDetail(MapDghzIctl.toIctl(clientDetail));
                request.setTransactionDetail(tranDetail);
                request.setApplicationId(serviceId);
                request.setInitiativeContext(contexts);
                Ictl.InitiativeContextStatus[] statuses = controller.getInitiativeStatus(request).getInitiativeContextStatus();
                // A reply with fewer or more statuses than features cannot be matched to the
                // features, so it counts as not decoupled. An empty features array with an empty
                // status array passes here and returns true.
                if (statuses == null || statuses.Length != features.Length)
                    return false;
                for (int i = 0; i < statuses.Length; i++)
                {
                    // One status that is not ENABLED is enough to return false; the loop stops at
                    // the first such status.
                    if (!InitiativeStatusTypeValueList.ENABLED.Equals(statuses[i].getInitiativeStatusType()))
                        return false;
                }
                return true;
            }
            catch (System.Exception e)
            {
                ngLogger.warn(internalTranId, "Initiative control could not answer: " + e.Message, "0", tempClassName);
                return false;
            }
        }
    }
}
