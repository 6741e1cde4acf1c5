namespace BRAVONOR.FE.Core.wsSunat {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class billServiceClient : System.ServiceModel.ClientBase<BRAVONOR.FE.Core.wsSunat.billService>, BRAVONOR.FE.Core.wsSunat.billService {
        public billServiceClient() {
        }
        
        public billServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public billServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public billServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public billServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRAVONOR.FE.Core.wsSunat.getStatusResponse BRAVONOR.FE.Core.wsSunat.billService.getStatus(BRAVONOR.FE.Core.wsSunat.getStatusRequest request) {
            return base.Channel.getStatus(request);
        }
        
        public BRAVONOR.FE.Core.wsSunat.statusResponse getStatus(string ticket) {
            BRAVONOR.FE.Core.wsSunat.getStatusRequest inValue = new BRAVONOR.FE.Core.wsSunat.getStatusRequest();
            inValue.ticket = ticket;
            BRAVONOR.FE.Core.wsSunat.getStatusResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).getStatus(inValue);
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRAVONOR.FE.Core.wsSunat.sendBillResponse BRAVONOR.FE.Core.wsSunat.billService.sendBill(BRAVONOR.FE.Core.wsSunat.sendBillRequest request) {
            return base.Channel.sendBill(request);
        }
        
        public byte[] sendBill(string fileName, byte[] contentFile, string partyType) {
            BRAVONOR.FE.Core.wsSunat.sendBillRequest inValue = new BRAVONOR.FE.Core.wsSunat.sendBillRequest();
            inValue.fileName = fileName;
            inValue.contentFile = contentFile;
            inValue.partyType = partyType;
            BRAVONOR.FE.Core.wsSunat.sendBillResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).sendBill(inValue);
            return retVal.applicationResponse;
        }
        
        public byte[] sendBill(string fileName, byte[] contentFile) {
            BRAVONOR.FE.Core.wsSunat.sendBillRequest inValue = new BRAVONOR.FE.Core.wsSunat.sendBillRequest();
            inValue.fileName = fileName;
            inValue.contentFile = contentFile;
            BRAVONOR.FE.Core.wsSunat.sendBillResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).sendBill(inValue);
            return retVal.applicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRAVONOR.FE.Core.wsSunat.sendPackResponse BRAVONOR.FE.Core.wsSunat.billService.sendPack(BRAVONOR.FE.Core.wsSunat.sendPackRequest request) {
            return base.Channel.sendPack(request);
        }
        
        public string sendPack(string fileName, byte[] contentFile, string partyType) {
            BRAVONOR.FE.Core.wsSunat.sendPackRequest inValue = new BRAVONOR.FE.Core.wsSunat.sendPackRequest();
            inValue.fileName = fileName;
            inValue.contentFile = contentFile;
            inValue.partyType = partyType;
            BRAVONOR.FE.Core.wsSunat.sendPackResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).sendPack(inValue);
            return retVal.ticket;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRAVONOR.FE.Core.wsSunat.sendSummaryResponse BRAVONOR.FE.Core.wsSunat.billService.sendSummary(BRAVONOR.FE.Core.wsSunat.sendSummaryRequest request) {
            return base.Channel.sendSummary(request);
        }
        
        public string sendSummary(string fileName, byte[] contentFile, string partyType) {
            BRAVONOR.FE.Core.wsSunat.sendSummaryRequest inValue = new BRAVONOR.FE.Core.wsSunat.sendSummaryRequest();
            inValue.fileName = fileName;
            inValue.contentFile = contentFile;
            inValue.partyType = partyType;
            BRAVONOR.FE.Core.wsSunat.sendSummaryResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).sendSummary(inValue);
            return retVal.ticket;
        }
        
        public string sendSummary(string fileName, byte[] contentFile) {
            BRAVONOR.FE.Core.wsSunat.sendSummaryRequest inValue = new BRAVONOR.FE.Core.wsSunat.sendSummaryRequest();
            inValue.fileName = fileName;
            inValue.contentFile = contentFile;
            BRAVONOR.FE.Core.wsSunat.sendSummaryResponse retVal = ((BRAVONOR.FE.Core.wsSunat.billService)(this)).sendSummary(inValue);
            return retVal.ticket;
        }
    }
}
