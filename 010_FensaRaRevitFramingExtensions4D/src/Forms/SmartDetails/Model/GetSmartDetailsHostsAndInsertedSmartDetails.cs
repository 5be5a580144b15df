/*
 * Bundles Revit elements with the detail and host info kept for them, so smart-detail code can
 * pass them around as one object. InsertedDetailAndHost pairs an inserted detail with its host and
 * its insertion group, and looks up the rule that placed it. SmartDetailHost keeps a host element
 * and its IHInfo in step through Persist and Refresh. The last class pairs a host with its
 * insertion group.
 */
using Autodesk.Revit.DB;
using FensaRa.Revit.GlobalUtilities;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedDetailAndHost
    {
        public Element Detail;


        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;

        public InsertedDetailAndHost(
            IEInfo detailInfo,
            SmartDetailHost hostInfo,
            InsertedSmartDetailsByConfig detailsInsertionGroupInHost,
            Element detail,
            SmartDetailHost detailAsHostForOtherDetailsInfo)
        {
            DetailInfo = detailInfo;
            DetailHostInfo = hostInfo;
            DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            Detail = detail;
            DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }


        /// <summary>
        /// When DetailInfo exists, finds the rule whose RuleInsatnceGUID matches it. Otherwise, if
        /// the detail element is still valid, looks the rule up by the detail's UniqueId. Returns
        /// null when there is no group or no match, or when any exception is thrown.
        /// </summary>
        public InsertedRulesList GetDetailRuleInHost()
        {
            InsertedRulesList res = null;
            try
            {
                if (DetailInfo != null)
                {
                    res = DetailsInsertionGroupInHost
                    ?.InsertedElementsToHost.Find(x => x.RuleInsatnceGUID == DetailInfo.RuleInsatnceGUID);
                }
                else if (Detail.IsValidObject)
                {
                    res = DetailsInsertionGroupInHost
                    ?.GetRuleByInsertedDetail(Detail?.UniqueId);
                }
            }
            catch
            {
            }
            return res;
        }
    }

    public class SmartDetailHost
    {
        public Element Host;
        public IHInfo HostInfo;

        public SmartDetailHost(Element host, IHInfo hostInfo)
        {
            Host = host;
            HostInfo = hostInfo;
        }

        /// <summary>
        /// If both HostInfo and Host are null, both sides are null, so the result is true.
        /// </summary>
        public bool IsHostInfoIdEqualToHostElementId()
        {
            return HostInfo?.HostInfo.UId == Host?.UniqueId;
        }

        public void Persist()
        {
            HostInfo?.PersistOn(Host);
        }

        /// <summary>
        /// Overwrites HostInfo with what GetPersisted reads from Host, so call Persist first to
        /// keep in-memory changes.
        /// </summary>
        public void Refresh()
        {
            HostInfo = IHInfo.GetPersisted(Host);
        }
    }

    public class SmartDetailHostAndInsertedSmartDetailByConfig
    {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

        public SmartDetailHostAndInsertedSmartDetailByConfig(
            SmartDetailHost smartDetailHost,
            InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
        {
            this.SmartDetailHost = smartDetailHost;
            this.InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }
}
