/*
 * Captures a request's User-Agent header as text, empty when the header is missing, and the remote
 * IP address; Fingerprint is left empty here.
 */
using Microsoft.AspNetCore.Http;
  
namespace Service.Core.Models;

public class ClientMetaData
{
    public string UserAgent { get; set; } = string.Empty;
    public string Fingerprint { get; set; } = string.Empty;
    public string IP { get; set; } = string.Empty;

    public ClientMetaData(HttpContext httpContext)
    {
        UserAgent = httpContext.Request.Headers.UserAgent;
        if (UserAgent == null)
        {
            UserAgent = "";
        }
        IP = httpContext.Connection.RemoteIpAddress.ToString();
    }
}
