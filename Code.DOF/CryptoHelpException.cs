 /*
  * Serializable exception that passes its message through to ApplicationException.
  */
 using System;

namespace Code.DOF
{
 [Serializable]
    public class CryptoHelpException : System.ApplicationException
    {
        public CryptoHelpException(string msg)
            : base(msg)
        {
        }
    }
}
