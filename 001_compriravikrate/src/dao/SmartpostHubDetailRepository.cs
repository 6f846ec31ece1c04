/*
 * Reads hub details either by integer hub id or all at once with no filter.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostHubDetailRepository
    {
        HubDetail getHubDetail( int hubId );

        java.util.Hashtable getAllHubDetails();
    }
}
