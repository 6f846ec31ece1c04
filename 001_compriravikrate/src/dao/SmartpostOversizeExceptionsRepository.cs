/*
 * Looks up oversize exceptions for an account, either one by OversizeExceptionType or all together
 * in a java.util.Hashtable.
 */
using com.priravik.rate.ground.Entities;
using OversizeExceptions = com.priravik.rate.smartpost.Entities.OversizeExceptions;

namespace com.priravik.rate.dao
{
    public interface SmartpostOversizeExceptionsRepository
    {
        OversizeExceptions getOversizeExceptions(string accountNumber, OversizeExceptionType oversizeType);
        java.util.Hashtable getAllOversizeExceptions(string accountNumber);
    }
}
