namespace Fendezo.Melreno.Mdas.Service
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SystemServiceClient : System.ServiceModel.ClientBase<SystemService>, SystemService
    {
        public SystemServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSchemaResponse1 SystemService.GetSchema(GetSchema1 request)
        {
            return base.Channel.GetSchema(request);
        }

        public GetSchemaResponse GetSchema(GetSchema GetSchema1)
        {
            GetSchema1 inValue = new GetSchema1();
            inValue.GetSchema = GetSchema1;
            GetSchemaResponse1 retVal = ((SystemService)(this)).GetSchema(inValue);
            return retVal.GetSchemaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSchemaResponse1> SystemService.GetSchemaAsync(GetSchema1 request)
        {
            return base.Channel.GetSchemaAsync(request);
        }

        public System.Threading.Tasks.Task<GetSchemaResponse1> GetSchemaAsync(GetSchema GetSchema)
        {
            GetSchema1 inValue = new GetSchema1();
            inValue.GetSchema = GetSchema;
            return ((SystemService)(this)).GetSchemaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitiateLoginResponse1 SystemService.InitiateLogin(InitiateLogin1 request)
        {
            return base.Channel.InitiateLogin(request);
        }

        public InitiateLoginResponse InitiateLogin(InitiateLogin InitiateLogin1)
        {
            InitiateLogin1 inValue = new InitiateLogin1();
            inValue.InitiateLogin = InitiateLogin1;
            InitiateLoginResponse1 retVal = ((SystemService)(this)).InitiateLogin(inValue);
            return retVal.InitiateLoginResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InitiateLoginResponse1> SystemService.InitiateLoginAsync(InitiateLogin1 request)
        {
            return base.Channel.InitiateLoginAsync(request);
        }

        public System.Threading.Tasks.Task<InitiateLoginResponse1> InitiateLoginAsync(InitiateLogin InitiateLogin)
        {
            InitiateLogin1 inValue = new InitiateLogin1();
            inValue.InitiateLogin = InitiateLogin;
            return ((SystemService)(this)).InitiateLoginAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConfirmLoginResponse1 SystemService.ConfirmLogin(ConfirmLogin1 request)
        {
            return base.Channel.ConfirmLogin(request);
        }

        public ConfirmLoginResponse ConfirmLogin(ConfirmLogin ConfirmLogin1)
        {
            ConfirmLogin1 inValue = new ConfirmLogin1();
            inValue.ConfirmLogin = ConfirmLogin1;
            ConfirmLoginResponse1 retVal = ((SystemService)(this)).ConfirmLogin(inValue);
            return retVal.ConfirmLoginResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConfirmLoginResponse1> SystemService.ConfirmLoginAsync(ConfirmLogin1 request)
        {
            return base.Channel.ConfirmLoginAsync(request);
        }

        public System.Threading.Tasks.Task<ConfirmLoginResponse1> ConfirmLoginAsync(ConfirmLogin ConfirmLogin)
        {
            ConfirmLogin1 inValue = new ConfirmLogin1();
            inValue.ConfirmLogin = ConfirmLogin;
            return ((SystemService)(this)).ConfirmLoginAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReferenceDataResponse1 SystemService.GetReferenceData(GetReferenceData1 request)
        {
            return base.Channel.GetReferenceData(request);
        }

        public GetReferenceDataResponse GetReferenceData(GetReferenceData GetReferenceData1)
        {
            GetReferenceData1 inValue = new GetReferenceData1();
            inValue.GetReferenceData = GetReferenceData1;
            GetReferenceDataResponse1 retVal = ((SystemService)(this)).GetReferenceData(inValue);
            return retVal.GetReferenceDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReferenceDataResponse1> SystemService.GetReferenceDataAsync(GetReferenceData1 request)
        {
            return base.Channel.GetReferenceDataAsync(request);
        }

        public System.Threading.Tasks.Task<GetReferenceDataResponse1> GetReferenceDataAsync(GetReferenceData GetReferenceData)
        {
            GetReferenceData1 inValue = new GetReferenceData1();
            inValue.GetReferenceData = GetReferenceData;
            return ((SystemService)(this)).GetReferenceDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetApplicationsResponse1 SystemService.GetApplications(GetApplications1 request)
        {
            return base.Channel.GetApplications(request);
        }

        public GetApplicationsResponse GetApplications(GetApplications GetApplications1)
        {
            GetApplications1 inValue = new GetApplications1();
            inValue.GetApplications = GetApplications1;
            GetApplicationsResponse1 retVal = ((SystemService)(this)).GetApplications(inValue);
            return retVal.GetApplicationsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetApplicationsResponse1> SystemService.GetApplicationsAsync(GetApplications1 request)
        {
            return base.Channel.GetApplicationsAsync(request);
        }

        public System.Threading.Tasks.Task<GetApplicationsResponse1> GetApplicationsAsync(GetApplications GetApplications)
        {
            GetApplications1 inValue = new GetApplications1();
            inValue.GetApplications = GetApplications;
            return ((SystemService)(this)).GetApplicationsAsync(inValue);
        }
    }
}
