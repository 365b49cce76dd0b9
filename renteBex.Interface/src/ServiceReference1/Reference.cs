namespace renteBex.Interface.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IiPaperWebService")]
    public interface IiPaperWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/ImportSettings", ReplyAction="http://tempuri.org/IiPaperWebService/ImportSettingsResponse")]
        bool ImportSettings(string settingsFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/ExportSettings", ReplyAction="http://tempuri.org/IiPaperWebService/ExportSettingsResponse")]
        bool ExportSettings(string settingsFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/IsClient", ReplyAction="http://tempuri.org/IiPaperWebService/IsClientResponse")]
        bool IsClient();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/ExitApp", ReplyAction="http://tempuri.org/IiPaperWebService/ExitAppResponse")]
        void ExitApp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/EnumStationeries", ReplyAction="http://tempuri.org/IiPaperWebService/EnumStationeriesResponse")]
        string[] EnumStationeries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/SelectStationery", ReplyAction="http://tempuri.org/IiPaperWebService/SelectStationeryResponse")]
        bool SelectStationery(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/EnumActions", ReplyAction="http://tempuri.org/IiPaperWebService/EnumActionsResponse")]
        string[] EnumActions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/IsActionEnabled", ReplyAction="http://tempuri.org/IiPaperWebService/IsActionEnabledResponse")]
        bool IsActionEnabled(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/EnableAction", ReplyAction="http://tempuri.org/IiPaperWebService/EnableActionResponse")]
        void EnableAction(string name, bool enable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/SetActionPropertyString", ReplyAction = "http://tempuri.org/IiPaperWebService/SetActionPropertyStringResponse")]
        bool SetActionPropertyString(string action, string name, string value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/SetActionPropertyBool", ReplyAction = "http://tempuri.org/IiPaperWebService/SetActionPropertyBoolResponse")]
        bool SetActionPropertyBool(string action, string name, bool value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/SetActionPropertyInt32", ReplyAction = "http://tempuri.org/IiPaperWebService/SetActionPropertyInt32Response")]
        bool SetActionPropertyInt32(string action, string name, int value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/GetActionPropertyString", ReplyAction = "http://tempuri.org/IiPaperWebService/GetActionPropertyStringResponse")]
        string GetActionPropertyString(string action, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/GetActionPropertyBool", ReplyAction = "http://tempuri.org/IiPaperWebService/GetActionPropertyBoolResponse")]
        bool GetActionPropertyBool(string action, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/GetActionPropertyInt32", ReplyAction = "http://tempuri.org/IiPaperWebService/GetActionPropertyInt32Response")]
        int GetActionPropertyInt32(string action, string name);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/IsAskOptionsEnabled", ReplyAction="http://tempuri.org/IiPaperWebService/IsAskOptionsEnabledResponse")]
        bool IsAskOptionsEnabled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IiPaperWebService/EnableAskOptions", ReplyAction="http://tempuri.org/IiPaperWebService/EnableAskOptionsResponse")]
        void EnableAskOptions(bool enable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/IsQueueEnabled", ReplyAction = "http://tempuri.org/IiPaperWebService/IsQueueEnabledResponse")]
        bool IsQueueEnabled();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/EnableQueue", ReplyAction = "http://tempuri.org/IiPaperWebService/EnableQueueResponse")]
        void EnableQueue(bool enable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/ProcessQueue", ReplyAction = "http://tempuri.org/IiPaperWebService/ProcessQueueResponse")]
        bool ProcessQueue();


        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/IsDropZoneDisplayed", ReplyAction = "http://tempuri.org/IiPaperWebService/IsDropZoneDisplayedResponse")]
        bool IsDropZoneDisplayed();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IiPaperWebService/ShowDropZone", ReplyAction = "http://tempuri.org/IiPaperWebService/ShowDropZoneResponse")]
        void ShowDropZone(bool show);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IiPaperWebServiceClient : System.ServiceModel.ClientBase<IiPaperWebService>, IiPaperWebService {
        public IiPaperWebServiceClient() {
        }
        
        public IiPaperWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IiPaperWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IiPaperWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IiPaperWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool ImportSettings(string settingsFilePath) {
            return base.Channel.ImportSettings(settingsFilePath);
        }
        
        public bool ExportSettings(string settingsFilePath) {
            return base.Channel.ExportSettings(settingsFilePath);
        }
        
        public bool IsClient() {
            return base.Channel.IsClient();
        }
        
        public void ExitApp() {
            base.Channel.ExitApp();
        }
        
        public string[] EnumStationeries() {
            return base.Channel.EnumStationeries();
        }
        
        public bool SelectStationery(string name) {
            return base.Channel.SelectStationery(name);
        }
        
        public string[] EnumActions() {
            return base.Channel.EnumActions();
        }
        
        public bool IsActionEnabled(string name) {
            return base.Channel.IsActionEnabled(name);
        }
        
        public void EnableAction(string name, bool enable) {
            base.Channel.EnableAction(name, enable);
        }

        public bool SetActionPropertyString(string action, string name, string value)
        {
            return base.Channel.SetActionPropertyString(action, name, value);
        }

        public bool SetActionPropertyBool(string action, string name, bool value)
        {
            return base.Channel.SetActionPropertyBool(action, name, value);
        }

        public bool SetActionPropertyInt32(string action, string name, int value)
        {
            return base.Channel.SetActionPropertyInt32(action, name, value);
        }

        public string GetActionPropertyString(string action, string name)
        {
            return base.Channel.GetActionPropertyString(action, name);
        }

        public bool GetActionPropertyBool(string action, string name)
        {
            return base.Channel.GetActionPropertyBool(action, name);
        }

        public int GetActionPropertyInt32(string action, string name)
        {
            return base.Channel.GetActionPropertyInt32(action, name);
        }
        
        public bool IsAskOptionsEnabled() {
            return base.Channel.IsAskOptionsEnabled();
        }
        
        public void EnableAskOptions(bool enable) {
            base.Channel.EnableAskOptions(enable);
        }

        public bool IsQueueEnabled()
        {
            return base.Channel.IsQueueEnabled();
        }

        public void EnableQueue(bool enable)
        {
            base.Channel.EnableQueue(enable);
        }

        public bool ProcessQueue()
        {
            return base.Channel.ProcessQueue();
        }

        public bool IsDropZoneDisplayed()
        {
            return base.Channel.IsDropZoneDisplayed();
        }
        public void ShowDropZone(bool show)
        {
            base.Channel.ShowDropZone(show);
        }
    }
}
