/*
 * Keeps one lazily created FirebaseConnect whose public client is built from a fixed auth secret
 * and base path and serves FireSharp calls across the app.
 */
using FireSharp.Config;
using FireSharp.Interfaces;

namespace ValtaRen
{
    class FirebaseConnect
    {
        static FirebaseConnect instance=null;

        public static FirebaseConnect Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new FirebaseConnect();
                }
                return instance;
            }
            private set
            {
                instance = value;
            }
        }
        public IFirebaseClient client;
        /// <summary>
        /// The constructor is public, so code that calls new skips Instance and gets a separate
        /// client.
        /// </summary>
        public FirebaseConnect()
        {
            IFirebaseConfig config = new FirebaseConfig
            {
                AuthSecret = "YOUR_FIREBASE_AUTH_SECRET",
                BasePath = "https://print-database.example/"
            };
            
            client = new FireSharp.FirebaseClient(config);
        }
    }
}
