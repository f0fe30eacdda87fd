using System.Collections.Generic;

namespace ValtaRen.Model
{
    /// <summary>The backend's reply to GetPlaceContract; RespCode 0 means Data holds the contracts.</summary>
    public class GetContractLst
    {
        public int RespCode { get; set; }
        public List<DataContract> Data { get; set; }
    }
}
