/*
 * Posts JSON bodies to the backend with Flurl and reads each JSON reply into a model type. Each
 * URL is the ApiUrl setting plus a path joined with no separator, so the setting needs a trailing
 * slash.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using Flurl.Http;
using ValtaRen.Model;

namespace ValtaRen.ConnectDB
{
    /// <summary>Calls to the backend whose address is the ApiUrl setting.</summary>
    public class ContractDB
    {
        private readonly string apiUrl = ConfigurationManager.AppSettings["ApiUrl"];

        public async Task<UserLogin> Login(string userName, string password)
        {
            // Flurl throws on an error status or a network failure, and fmLogin catches that
            // exception.
            return await (apiUrl + "api/Login")
                .PostJsonAsync(new { UserName = userName, Password = password })
                .ReceiveJson<UserLogin>();
        }

        public async Task<GetContractLst> GetPlaceContract(Dictionary<string, string> param)
        {
            return await (apiUrl + "api/Contract/GetPlaceContract")
                .PostJsonAsync(param)
                .ReceiveJson<GetContractLst>();
        }
    }
}
