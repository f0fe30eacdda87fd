/*
 * Stand-in for the FireSharp client (not served by any registry here): the config and the client
 * that FirebaseConnect builds. It sends no request.
 */
using FireSharp.Interfaces;

namespace FireSharp.Interfaces
{
    public interface IFirebaseConfig
    {
        string AuthSecret { get; set; }
        string BasePath { get; set; }
    }

    public interface IFirebaseClient
    {
    }
}

namespace FireSharp.Config
{
    public class FirebaseConfig : IFirebaseConfig
    {
        public string AuthSecret { get; set; }
        public string BasePath { get; set; }
    }
}

namespace FireSharp
{
    public class FirebaseClient : IFirebaseClient
    {
        public FirebaseClient(IFirebaseConfig config)
        {
        }
    }
}
