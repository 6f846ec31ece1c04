/*
 * A value type that carries a single Country string for a request.
 */
namespace ZenviRia
{
    public struct COUNTRY_REQUEST_STRUCTURE { 
        public string Country; 
    }
}
