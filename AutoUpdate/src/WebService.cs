/*
 * SOAP client for the update service. The constructor sets the endpoint, and getFileVersion2 sends
 * a jobType and returns the file list as a DataSet.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace AutoUpdate
{
    /// <summary>
    /// 更新服务的 SOAP 客户端
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol
    {
        public WebService(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// 返回可下载文件的列表（fileName、Version、jobType、URL）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getFileVersion2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet getFileVersion2(string jobType)
        {
            // Invoke sends jobType as the only argument. The first element of the result array is
            // the method's return value.
            object[] results = this.Invoke("getFileVersion2", new object[] { jobType });
            return (DataSet)results[0];
        }
    }
}
