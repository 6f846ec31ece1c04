/*
 * Fetches the HubConfig entity for one account number; nothing else is declared.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostHubConfigRepository
    {
        HubConfig getHubConfig(string accountNumber);
    }
}
