/*
 * Declares plain value types for test data: unit-tagged values, addressed parameters, a recorded
 * result with command and actual samples plus step-test fields, voltage records and a
 * three-parameter wave description. None of the types has behaviour or initialisers, so every list
 * field starts as null in a default instance. Result and VolatgeResult hold list references, so
 * copying either one shares its lists.
 */
using System.Collections.Generic;


namespace ServoPro.TestFrm
{
    public struct ParameterData
    {
        public string Value;
        public string Unit;
    }

    public struct ParameterValue
    {
        public bool IsVariable;
        public string Name;
        public int Address;
        public int Value1;
        public int Value2;
        public int ConstValue;
        public int StepValue;
        public int InitialValue;
        public int SetValue;
    }

    public struct Result
    {
        public bool IsChoose;
        public string File;
        public string Time;
        public string Mode;
        public string Model;
        public string CommandChannel;
        public string ActuallyChannel;
        public string TriggerChannel;
        public string Trigger;
        public int TriggerValue;
        public int TriggerTime;
        public double SampleTime;
        /// <summary>
        /// Reading an item from this list gives a copy of the ParameterValue, so a change to it
        /// only takes effect after the item is written back.
        /// </summary>
        public List<ParameterValue> Parameters;
        public List<short> CommandData;
        public List<short> ActuallyData;
        public bool IsStepTest;
        public bool IsUpStep;
        public int StartTimePoint;
        public int RiseTimePoint;
        public int RiseTime;
        public int OverTimePoint;
        public int OverTimeRecord;
        public double OverValue;
        public List<int> StabilityStandard;
        public List<int> StableTimePoint;
        public List<int> StableTime;
        public double Scale;
        public double Phase;
        public double StableAverage;
    }

    public struct VolatgeRecord
    {
        public int V;
        public double Iq;
        public double Id;
    }

    public struct VolatgeResult
    {
        public string Name;
        public List<VolatgeRecord> VdRecord;
        public List<VolatgeRecord> VqRecord;
    }

    public struct WaveParameter
    {
        /// <summary>
        /// Each member is embedded by value, so copying a WaveParameter copies all three parameter
        /// records.
        /// </summary>
        public ParameterValue A;
        public ParameterValue f;
        public ParameterValue B;
    }
}
