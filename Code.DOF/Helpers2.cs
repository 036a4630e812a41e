/*
 * Declares a serializable partial class with an empty public parameterless constructor.
 */
using System;

namespace Code.DOF
{
    [Serializable]
    public partial class Helpers2
    {
        public Helpers2()
        {
        }
    }
}
