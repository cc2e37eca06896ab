/*
 * Holds two compile-time string constants tied to a public key.
 */
namespace IXRIRIO.Common
{
    public static class PublicKey
    {
        #region Constants

        /// <summary>
        /// Starts with a comma and the PublicKey= label, so it can be appended as-is to an assembly
        /// name string.
        /// </summary>
        public const string PUBLIC_KEY_STRING = ", PublicKey=00240000048000009400000006020000002400005253413100040000010001009bc6ebd863708b43b5e03d4584fe50a17cba8fcae00e5fb3414785c01d0d1610c88f5164e91baafe70d2365d646b5fa137913f20ed5e1ae251e2198f006f1e9d818700f19789b1695c66adbc43207e07b564b6fbd115ad6b8375772b2a15311524681670c84af5da9ae67d1e04d356bcfcddd7b38f427af77b65f2ea96ae429f";
        public const string PUBLIC_KEY = "A26529767EDCB53E";
        #endregion
    }
}
