namespace ValtaRen.Model
{
    /// <summary>The backend's reply to a login; RespCode 0 means the user name and password matched.</summary>
    public class UserLogin
    {
        public int RespCode { get; set; }
        public string token { get; set; }
        public DataUser Data { get; set; }
    }

    public class DataUser
    {
        public string idEmployee { get; set; }
    }
}
