namespace DorreVel
{
    /// <summary>
    /// The enums in this file constitute the columns of the DataTables 
    /// they're named after.  They are to be used as indices of any objects of the
    /// corresponding DataTable.  For example, AutoCloseColumns should be used as an 
    /// index into an array returned from the database in the form of 
    /// datarow.ItemArray.
    /// 
    /// The purpose of these enums are to deprecate the practice of using
    /// hard-coded values as array indices.  By using these enums,
    /// GARLATOEntity classes gain some self-documentation.
    /// </summary>
    public enum IntraCountryFlags
    {
        /// <summary>
        /// Values are explicit and out of order; positions 2, 5, 6 and 7 have no member.
        /// </summary>
        countryName=1,
        intraCountryDG=8,
        currencyType=3,
        declVal=9,
        formCD=4,
        icValidationString=0,
        RMNotAllowed=10,
        ATNotAllowed=11,
        validateCurrency=12,
        IntraCountryTax=13
    }
}
