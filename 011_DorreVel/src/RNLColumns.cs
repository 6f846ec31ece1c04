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
    public enum RNLColumns
    {
        /// <summary>
        /// Values are explicit and run without gaps from 0 to 33.
        /// </summary>
        MeterNumber=0,
        LastModified=1,
        LaserLabel=2,
        ThermalLabel=3,
        ThermalType=4,
        NumberManifestCopies=5,
        NumberShipperCopies=6,
        NumberCustomsCopies=7,
        MAWBPrinter=8,
        MAWBFormType=9,
        ReportDisclaimerInd=10,
        MAWBCustomsCopies=11,
        MAWBManifestCopies=12,
        MAWBRecipientCopies=13,
        MAWBSenderCopies=14,
        MaskCustomsValue=15,
        MultipackPieceLabelFlag=16,
        DoNotShipFlg=17,
        IPDOLCount=18,
        LblFileReturnDir=19,
        PaperSize=20,
        ShippersDeclarationForDGFormType=21,
        SuppressCALabel=22,
        CustomerLetterHeadSize=23,
        PrintOnConsigneeLabels=24,
        CustomCRNReportFlag=25,
        GroundCODReturnReference=26,
        DigitalLetterheadIndicator=27,
        DigitalSignatureIndicator=28,
        DigitalLetterheadImagePath=29,
        DigitalSignatureImagePath=30,
        ETDDocumentGeneration=31,
        FreightLabelCopies = 32,
        BOLFormat = 33
    }
}
