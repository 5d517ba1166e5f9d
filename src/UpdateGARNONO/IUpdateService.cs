#pragma warning disable 1591

namespace Update.GARNONO {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GARNONO.IUpdateService")]
    public interface IUpdateService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DownloadFileByPath", ReplyAction="http://tempuri.org/IUpdateService/DownloadFileByPathResponse")]
        System.IO.Stream DownloadFileByPath(string serverfile, long filelength, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DownloadFileStream", ReplyAction="http://tempuri.org/IUpdateService/DownloadFileStreamResponse")]
        System.IO.Stream DownloadFileStream(string serverfile, string path, long offset, long count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/CheckVer", ReplyAction="http://tempuri.org/IUpdateService/CheckVerResponse")]
        bool CheckVer(string ver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetDownFileList", ReplyAction="http://tempuri.org/IUpdateService/GetDownFileListResponse")]
        System.Collections.Generic.Dictionary<string, string> GetDownFileList();
    }
}

#pragma warning restore 1591
