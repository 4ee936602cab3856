namespace VelvaBex.AuctionReminderService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuctionReminderService.IAuctionReminderService")]
    public interface IAuctionReminderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/GetData", ReplyAction="http://tempuri.org/IAuctionReminderService/GetDataResponse")]
        GetDataResponse GetData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/CheckUser", ReplyAction="http://tempuri.org/IAuctionReminderService/CheckUserResponse")]
        StandardResponse CheckUser(string a, string b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/CreateNewUser", ReplyAction="http://tempuri.org/IAuctionReminderService/CreateNewUserResponse")]
        StandardResponse CreateNewUser(string a, string b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/ChangePassword", ReplyAction="http://tempuri.org/IAuctionReminderService/ChangePasswordResponse")]
        StandardResponse ChangePassword(string a, string b, string c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/RevokePermissions", ReplyAction="http://tempuri.org/IAuctionReminderService/RevokePermissionsResponse")]
        StandardResponse RevokePermissions(string a, string b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/GetImportedWatchlists", ReplyAction="http://tempuri.org/IAuctionReminderService/GetImportedWatchlistsResponse")]
        GetImportedWatchlistsResponse GetImportedWatchlists(string a, string b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderService/GetLatestPrices", ReplyAction="http://tempuri.org/IAuctionReminderService/GetLatestPricesResponse")]
        System.Collections.Generic.Dictionary<string, string> GetLatestPrices(string a, string b, int c, string[] itemIds);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuctionReminderService.IAuctionReminderServiceWeb")]
    public interface IAuctionReminderServiceWeb {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderServiceWeb/GetWatchlists", ReplyAction="http://tempuri.org/IAuctionReminderServiceWeb/GetWatchlistsResponse")]
        GetWatchlistResponse GetWatchlists(string a, string b, int c, double d);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderServiceWeb/GetUserConsentForm", ReplyAction="http://tempuri.org/IAuctionReminderServiceWeb/GetUserConsentFormResponse")]
        GetUserConsentFormResponse GetUserConsentForm(string a, string b, int c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderServiceWeb/FetchToken", ReplyAction="http://tempuri.org/IAuctionReminderServiceWeb/FetchTokenResponse")]
        StandardResponse FetchToken(string a, string b, string c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuctionReminderServiceWeb/AddSelectedReminders", ReplyAction="http://tempuri.org/IAuctionReminderServiceWeb/AddSelectedRemindersResponse")]
        StandardResponse AddSelectedReminders(string a, string b, int c, string[] itemIds);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDataResponse")]
    public partial class GetDataResponse : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StandardResponse")]
    public partial class StandardResponse : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetImportedWatchlistsResponse")]
    public partial class GetImportedWatchlistsResponse : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWatchlistResponse")]
    public partial class GetWatchlistResponse : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserConsentFormResponse")]
    public partial class GetUserConsentFormResponse : object {
    }
}
