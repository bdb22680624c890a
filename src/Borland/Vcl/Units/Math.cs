using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Math.</summary>
    [TUnitName("Borland.Vcl.Math")]
    public sealed partial class Math
    {
        /// <summary>The tolerance that IsZero takes when it is given none.</summary>
        private const double DoubleResolution = 1E-12;

        static Math()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>Whether A is within Epsilon of zero; an Epsilon of 0 stands for the double's resolution.</summary>
        public static bool IsZero(double A, double Epsilon = 0)
        {
            return global::System.Math.Abs(A) <= (Epsilon == 0 ? DoubleResolution : Epsilon);
        }
    }
}
