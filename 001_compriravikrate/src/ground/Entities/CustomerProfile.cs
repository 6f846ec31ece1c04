/*
 * Gives a customer's rating table code and, for each GroundOperatingCompany, an extra service
 * code.
 */
namespace com.priravik.rate.ground.Entities
{
    public interface CustomerProfile {

        string getRatingTableCode();

        string getExtraServiceCode(GroundOperatingCompany operatingComany);

    }
}
