/*
 * Holds the enumerations of the WestU plugin: field lists for transaction and person records,
 * import states, transaction types with their stored codes, and the mode that decides whether a
 * transaction is counted in analysis. TrWUType, TrImportState and ImportMode carry Disp attributes
 * giving display names and descriptions. The TrWUType members also carry DB attributes holding
 * their database codes.
 */
using FENLETEC.DB;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;



namespace FENLETEC.Repertorium.Plugins.WestU
{
    /// <summary>
    /// Values follow declaration order from 0 to 29, with the four AU_ fields placed after the bank
    /// fields.
    /// </summary>
    public enum TransakcjeWUFieldEnum
    {                            
        ConfirmationNumber3,      
        PaymentMethod2,           
        CustomerName2,            
        AccountNo3,              
        CustomerCountryCode2,    
        CustomerPostalCode2,     
        CustomerCity2,           
        ClientStreetAddress2,    
        CompanyTaxID1,            
        Direction2,              
        LineItemNo2,              
        Amount2,                  
        Currency2,                
        BookingDate,              
        SettlementDate2,          
        Reference1,               
        Name2,                   
        CountryCode3,            
        PostalCode2,              
        City2,                   
        StreetAddress2,          
        BankName2,               
        DomesticRoutingCode2,    
        BankAccountNumber2,     
        AU_FirstName,
        AU_LastName,
        AU_Email,
        AU_Status,
        AU_Gender,
        AU_Title
        
    }

    public enum OsobaWUFieldEnum
    {
        AccountNo,
        Name,
        First_Name__c,
        Last_Name__c,
        Date_of_Birth__c,
        Country_of_Birth__c,
        ID_Type,
        ID_Number,
        Personal_Identification_Number__c
    }

    /// <summary>
    /// Unlike TrImportState, this set has Podejrzana as well, and it carries no Disp attributes.
    /// </summary>
    public enum StatusImportuTr { Nowa, Zaimportowana, Podejrzana, DoImportu }

    /// <summary>
    /// Typ Transakcji wyciągu ZCNXTrax
    /// </summary>
    [Disp(Name = "Typ transakcji WU", Description = "")]
    public enum TrWUType { [DB(Value = "?")] Unknown,
                           /// <summary>
                           /// After Unknown, which is stored as "?", each member's DB code is its
                           /// own name, for example WCP as "WCP".
                           /// </summary>
                           [DB(Value = "WCP")] WCP, 
                           [DB(Value = "WFS")] WFS, 
                           [DB(Value = "WNTR")] WNTR,
                           [DB(Value = "WOTR")] WOTR,
                           [DB(Value = "WTR")] WTR
                         }

    /// <summary>
    /// Status transakcji import
    /// </summary>
    [Disp(Name="Status", Description="Status importowanej transakcji")]
    public enum TrImportState
    {
        [Disp(Name="Nowa", Description="Nowa transakcja nie przetworzona")]
        Nowa,
        [Disp(Name="Zaimportowana", Description="Transakcja jest już w systemie przetworzona")]
        Zaimportowana,
        [Disp(Name="Do importu", Description="Transakcja będzie zaimportowana")]
        DoImportu       
    }

    /// <summary>
    /// Sposób importowania
    /// </summary>
    [Disp(Name="Importowanie", Description="Sposób analizy trznsakcji.")]
    public enum ImportMode { 
        /// <summary>
        /// Auto is value 0, so an ImportMode left unset means automatic marking.
        /// </summary>
        [Disp(Name="Automatycznie", Description="Automatycznie zaznaczaj.")]
        Auto,
        /// <summary>
        /// ManualAdd and ManualRemove override automatic marking by always including or always
        /// skipping the transaction in analysis.
        /// </summary>
        [Disp(Name="Nie pomijaj", Description="Zawsze bierz pod uwage przy analizie.")]
        ManualAdd,
        [Disp(Name="Pomijaj", Description="Zawsze pomijaj przy analizie.")]
        ManualRemove}
   
}
