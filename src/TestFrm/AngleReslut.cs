/*
 * Groups a variance figure with speed, torque and FFT value lists.
 */
using System.Collections.Generic;

namespace ServoPro.TestFrm
{
    internal struct AngleReslut
    {
        public double Variance;
        public List<short> Speed;
        public List<short> Torque;
        public List<double> FFTResult;

    }
}
