/*
 * Holds a surcharge's tier and two flags, residential and smart-post, on top of Surcharge. Each
 * value sits behind a virtual get/set pair that stores it without checks. The constructor starts
 * tier at 0, which matches none of the five TIER_ constants, and sets both flags to false.
 */
namespace com.priravik.rate
{
    using com.priravik.rate.logging;
    public class DasSurcharge : Surcharge
    {
        public const int TIER_DAS = 1;
        public const int TIER_EXTENDED_DAS = 2;
        public const int TIER_ALASKA = 3;
        public const int TIER_HAWAII = 4;
        public const int TIER_INTRA_HAWAII = 5;
        /// <summary>
        /// setTier accepts any int, not just 1 through 5.
        /// </summary>
        private int tier;
        private bool residential;
        private bool smartPost;
        public virtual int getTier()
        {
            return tier;
        }
        public virtual void setTier(int tier)
        {
            this.tier = tier;
        }
        public virtual bool getResidential()
        {
            return residential;
        }
        public virtual void setResidential(bool residential)
        {
            this.residential = residential;
        }
        public virtual bool isSmartPost()
        {
            return smartPost;
        }
        public virtual void setSmartPost(bool smartPost)
        {
            this.smartPost = smartPost;
        }
        public DasSurcharge()
        {
            tier = 0;
            residential = false;
            smartPost = false;
        }
    }
}
