// Part of the MSX-E stand-in: the sine/cosine encoder channels. A simulated encoder moves at a
// fixed input frequency (signal periods per second) on every channel; a channel counts
// `resolution` steps per signal period.
using System;
using System.Collections.Generic;

namespace MsxeDevice
{
    public class SinCos
    {
        /// <summary>Signal periods per second the simulated encoder delivers.</summary>
        public const double InputFrequency = 500;
        /// <summary>Interpolated steps per second a channel can count: the maximal input
        /// frequency is this divided by the resolution (1024 gives 976 Hz, 4096 gives 244 Hz).</summary>
        public const ulong StepsPerSecond = 1000000;

        private class Channel
        {
            public bool Initialised;
            public double SignalPeriod;
            public ulong Resolution;
            public ulong IndexState, IndexEdge, IndexAction;
            public ulong CompareLogicState, CompareLogicValueFormat, CompareLogicMode, CompareLogicSynchro;
            public double CompareLogicValue;
            public DateTime CounterStart;
            public ulong MeasureErrors;

            public ulong MaximalInputFrequency
            {
                get { return StepsPerSecond / Resolution; }
            }
        }

        private readonly Channel[] channels = { new Channel(), new Channel() };

        public SinCos()
        {
            Init(channels[0], 0.02, 1024);
        }

        private static void Init(Channel channel, double period, ulong resolution)
        {
            channel.Initialised = true;
            channel.SignalPeriod = period;
            channel.Resolution = resolution;
            channel.CounterStart = DateTime.UtcNow;
            channel.MeasureErrors = 0;
        }

        private Channel Find(SoapArgs a)
        {
            ulong channel = a.U("ulChannel");
            return channel < (ulong)channels.Length ? channels[channel] : null;
        }

        public void Register(Dictionary<string, Func<SoapArgs, Fields>> operations)
        {
            operations["SinCosGetNumberOfChannels"] = a => Device.Status(0, "ulValue", (ulong)channels.Length);
            operations["SinCosInit"] = a =>
            {
                Channel channel = Find(a);
                double period = a.D("dSignalPeriod");
                ulong resolution = a.U("ulResolution");
                if (channel == null || period <= 0 || resolution == 0)
                    return Device.Status(Device.EINVAL, "ulMaximalInputFrequency", 0UL, "syserrno", (ulong)Device.EINVAL, "ulErrorParam", 0UL);
                Init(channel, period, resolution);
                return Device.Status(0, "ulMaximalInputFrequency", channel.MaximalInputFrequency, "syserrno", 0UL, "ulErrorParam", 0UL);
            };
            operations["SinCosRelease"] = a => Change(a, false, c =>
            {
                c.Initialised = false;
                c.IndexState = c.IndexEdge = c.IndexAction = 0;
                c.CompareLogicState = 0;
                return true;
            });
            operations["SinCosRead"] = a =>
            {
                Channel channel = Find(a);
                if (channel == null || !channel.Initialised)
                    return Device.Status(Device.EINVAL, "dValue", 0.0, "ulRawValue", 0UL, "ulMeasureError", 0UL, "syserrno", (ulong)Device.EINVAL, "ulErrorParam", 0UL);
                DateTime now = DateTime.UtcNow;
                ulong raw = (ulong)((now - channel.CounterStart).TotalSeconds * InputFrequency * channel.Resolution);
                // A read shows the errors seen by the reads before it; each read while the encoder
                // runs above the maximal input frequency sees one more.
                ulong errors = channel.MeasureErrors;
                if (InputFrequency > channel.MaximalInputFrequency)
                    channel.MeasureErrors++;
                return Device.Status(0, "dValue", raw * channel.SignalPeriod / channel.Resolution, "ulRawValue", raw,
                    "ulMeasureError", errors, "syserrno", 0UL, "ulErrorParam", 0UL);
            };
            operations["SinCosClear"] = a => Change(a, false, c => { c.CounterStart = DateTime.UtcNow; return true; });
            operations["SinCosClearError"] = a => Change(a, false, c => { c.MeasureErrors = 0; return true; });
            operations["SinCosInitIndex"] = a =>
            {
                ulong edge = a.U("ulEdge"), action = a.U("ulAction");
                return Change(a, true, c =>
                {
                    if (edge < 1 || edge > 3 || action > 3)
                        return false;
                    c.IndexState = 1;
                    c.IndexEdge = edge;
                    c.IndexAction = action;
                    return true;
                });
            };
            operations["SinCosReleaseIndex"] = a => Change(a, false, c =>
            {
                c.IndexState = c.IndexEdge = c.IndexAction = 0;
                return true;
            });
            operations["SinCosInitAndEnableCompareLogic"] = a =>
            {
                double value = a.D("dValue");
                ulong format = a.U("ulValueFormat"), mode = a.U("ulMode"), synchro = a.U("ulSynchro");
                return Change(a, true, c =>
                {
                    if (format > 1 || mode > 1 || synchro > 1)
                        return false;
                    c.CompareLogicState = 1;
                    c.CompareLogicValue = value;
                    c.CompareLogicValueFormat = format;
                    c.CompareLogicMode = mode;
                    c.CompareLogicSynchro = synchro;
                    return true;
                });
            };
            operations["SinCosDisableAndReleaseCompareLogic"] = a => Change(a, false, c => { c.CompareLogicState = 0; return true; });
            operations["SinCosGetConfiguration"] = a =>
            {
                Channel c = Find(a) ?? new Channel();
                return Device.Status(Find(a) == null ? Device.EINVAL : 0,
                    "ulInitialisationState", c.Initialised ? 1UL : 0UL, "dSignalPeriod", c.SignalPeriod, "ulResolution", c.Resolution,
                    "ulIndexState", c.IndexState, "ulIndexEdge", c.IndexEdge, "ulIndexAction", c.IndexAction,
                    "ulCompareLogicState", c.CompareLogicState, "dCompareLogicValue", c.CompareLogicValue,
                    "ulCompareLogicValueFormat", c.CompareLogicValueFormat, "ulCompareLogicMode", c.CompareLogicMode,
                    "ulCompareLogicSynchro", c.CompareLogicSynchro, "syserrno", 0UL, "ulErrorParam", 0UL);
            };
        }

        /// <summary>An iReturnValue operation on a known channel (initialised when asked); the change refuses by returning false.</summary>
        private Fields Change(SoapArgs a, bool needsInit, Func<Channel, bool> change)
        {
            Channel channel = Find(a);
            if (channel == null || (needsInit && !channel.Initialised) || !change(channel))
                return Device.Result(Device.EINVAL);
            return Device.Result(0);
        }
    }
}
