// Part of the MSX-E stand-in: the transducer database, the transducer channels and their
// calibration. A calibration run advances by elapsed time: each automatic phase (1 primary, 3 null
// position, 5 user position) lasts PhaseSeconds; 2 and 4 wait for NextStep; 6 is done, 7 broken.
using System;
using System.Collections.Generic;
using System.Text;

namespace MsxeDevice
{
    public class Transducers
    {
        public const int ChannelCount = 2;
        public const double PhaseSeconds = 1.0;

        private class Transducer
        {
            public ulong Index, Type, NominalFrequency, Impedance;
            public string Name;
            public double Veff, Range, Sensitivity;
        }

        private readonly List<Transducer> database = new List<Transducer>
        {
            new Transducer { Index = 1, Name = "HB-10", Type = 0, Veff = 3.0, Range = 10, Sensitivity = 73.5, NominalFrequency = 10000, Impedance = 200 },
            new Transducer { Index = 2, Name = "LVDT-5", Type = 1, Veff = 2.0, Range = 5, Sensitivity = 150, NominalFrequency = 5000, Impedance = 400 },
            new Transducer { Index = 3, Name = "MAHR-HB-2", Type = 2, Veff = 1.5, Range = 2, Sensitivity = 40, NominalFrequency = 13000, Impedance = 1000 },
        };

        /// <summary>Calibration data of each calibrated channel and transducer, by "channel:index".</summary>
        private readonly Dictionary<string, ulong[]> calibrations = new Dictionary<string, ulong[]>();

        private ulong status, runChannel, runIndex;
        private double runPosition;
        private DateTime phaseStart;

        private Transducer Find(ulong index)
        {
            return database.Find(t => t.Index == index);
        }

        private static string Key(ulong channel, ulong index)
        {
            return channel + ":" + index;
        }

        private static Fields Info(Transducer t)
        {
            return new Fields
            {
                { "ulTransducerIndex", t.Index }, { "cName", Encoding.ASCII.GetBytes(t.Name) }, { "ulType", t.Type },
                { "dVeff", t.Veff }, { "dRange", t.Range }, { "dSensitivity", t.Sensitivity },
                { "ulNominalFrequency", t.NominalFrequency }, { "ulImpedance", t.Impedance },
            };
        }

        /// <summary>Moves the run on by the time that has passed since its phase began.</summary>
        private void Advance()
        {
            if ((status == 1 || status == 3 || status == 5) && (DateTime.UtcNow - phaseStart).TotalSeconds >= PhaseSeconds)
            {
                status++;
                phaseStart = DateTime.UtcNow;
                if (status == 6)
                    calibrations[Key(runChannel, runIndex)] = Compute(Find(runIndex), runPosition);
            }
        }

        /// <summary>
        /// The calibration data of a finished run: the secondary gain brings the transducer's full
        /// range signal (Veff x sensitivity x range) to 10 V, the feedback gain brings Veff to 10 V,
        /// each as a coarse power of two and a fine step of 1/256 (0..255; a gain below 1 is the
        /// lowest pair, coarse 0 and fine 0); the feedback offset is the
        /// nominal frequency in kHz; the correction factors (per thousand) weigh the user position
        /// against the two halves of the range.
        /// </summary>
        private static ulong[] Compute(Transducer t, double position)
        {
            double secondary = 10.0 / (t.Veff * t.Sensitivity * t.Range / 1000.0);
            double feedback = 10.0 / t.Veff;
            return new ulong[]
            {
                1, 1, t.Index, Coarse(secondary), Fine(secondary), Coarse(feedback), Fine(feedback),
                t.NominalFrequency / 1000,
                (ulong)Math.Round(1000 * position / t.Range), (ulong)Math.Round(1000 * (t.Range - position) / t.Range),
            };
        }

        private static ulong Coarse(double gain)
        {
            return gain < 1 ? 0 : (ulong)Math.Floor(Math.Log(gain, 2));
        }

        private static ulong Fine(double gain)
        {
            return gain < 1 ? 0 : Math.Min(255UL, (ulong)Math.Round((gain / Math.Pow(2, Coarse(gain)) - 1) * 256));
        }

        private static readonly string[] CalibrationFields =
        {
            "ulUsed", "ulCalibrated", "ulTransducerIndex", "ulSecGainCoarse", "ulSecGainFine", "ulFeedbackGainCoarse",
            "ulFeedbackGainFine", "ulFeedbackOffset", "ulCorrectionFactorLeft", "ulCorrectionFactorRight",
        };

        public void Register(Dictionary<string, Func<SoapArgs, Fields>> operations)
        {
            operations["TransducerGetNumberOfChannels"] = a => Device.Status(0, "ulValue", (ulong)ChannelCount);
            operations["TransducerGetChannelTransducersList"] = a =>
            {
                ulong channel = a.U("ulChannel");
                StructArray infos = new StructArray("TransducerTypeInfo");
                if (channel >= ChannelCount)
                    return Device.Status(Device.EINVAL, "ulTransducerNbr", 0UL, "ulCalibrated", new ulong[0], "sTransducerTypeInfo", infos);
                Advance();
                ulong[] calibrated = new ulong[database.Count];
                for (int i = 0; i < database.Count; i++)
                {
                    calibrated[i] = calibrations.ContainsKey(Key(channel, database[i].Index)) ? 1UL : 0UL;
                    infos.Add(Info(database[i]));
                }
                return Device.Status(0, "ulTransducerNbr", (ulong)database.Count, "ulCalibrated", calibrated, "sTransducerTypeInfo", infos);
            };
            operations["TransducerGetChannelTransducersCalibrationDataList"] = a =>
            {
                ulong channel = a.U("ulChannel");
                StructArray infos = new StructArray("TransducerCalibrationInfo");
                if (channel >= ChannelCount)
                    return Device.Status(Device.EINVAL, "ulTransducerNbr", 0UL, "sTransducerCalibrationInfo", infos);
                Advance();
                foreach (Transducer t in database)
                {
                    ulong[] values;
                    if (!calibrations.TryGetValue(Key(channel, t.Index), out values))
                        values = new ulong[] { 1, 0, t.Index, 0, 0, 0, 0, 0, 0, 0 };
                    Fields info = new Fields();
                    for (int i = 0; i < values.Length; i++)
                        info.Add(CalibrationFields[i], values[i]);
                    infos.Add(info);
                }
                return Device.Status(0, "ulTransducerNbr", (ulong)database.Count, "sTransducerCalibrationInfo", infos);
            };
            operations["TransducerCalibrationStart"] = a =>
            {
                ulong channel = a.U("ulChannel"), index = a.U("ulTransducerIndex");
                double position = a.D("dPosition");
                Advance();
                Transducer t = Find(index);
                if ((status >= 1 && status <= 5) || channel >= ChannelCount || t == null || position <= 0 || position > t.Range)
                    return Device.Result(Device.EINVAL);
                status = 1;
                runChannel = channel;
                runIndex = index;
                runPosition = position;
                phaseStart = DateTime.UtcNow;
                return Device.Result(0);
            };
            operations["TransducerCalibrationGetCurrentStatus"] = a =>
            {
                Advance();
                double value = 0;
                if (status == 1)
                    value = Find(runIndex).Veff * Math.Min(1.0, (DateTime.UtcNow - phaseStart).TotalSeconds / PhaseSeconds);
                else if (status >= 4)
                    value = runPosition;
                return Device.Status(0, "ulStatus", status, "ulChannel", runChannel, "ulTransducerIndex", runIndex,
                    "dPosition", runPosition, "dValue", value);
            };
            operations["TransducerCalibrationNextStep"] = a =>
            {
                Advance();
                if (status != 2 && status != 4)
                    return Device.Result(Device.EINVAL);
                status++;
                phaseStart = DateTime.UtcNow;
                return Device.Result(0);
            };
            operations["TransducerCalibrationBreak"] = a =>
            {
                Advance();
                if (status < 1 || status > 5)
                    return Device.Result(Device.EINVAL);
                status = 7;
                return Device.Result(0);
            };
            operations["TransducerDataBaseGetList"] = a =>
            {
                StructArray infos = new StructArray("TransducerTypeInfo");
                foreach (Transducer t in database)
                    infos.Add(Info(t));
                return Device.Status(0, "ulTransducerNbr", (ulong)database.Count, "sTransducerTypeInfo", infos);
            };
            operations["TransducerDataBaseAdd"] = a =>
            {
                Transducer t = new Transducer
                {
                    Index = a.U("ulTransducerIndex"), Name = a.S("cName"), Type = a.U("ulType"), Veff = a.D("dVeff"),
                    Range = a.D("dRange"), Sensitivity = a.D("dSensitivity"), NominalFrequency = a.U("ulNominalFrequency"),
                    Impedance = a.U("ulImpedance"),
                };
                if (Find(t.Index) != null || t.Name.Length == 0 || t.Type > 3 || t.Veff <= 0 || t.Range <= 0
                    || t.Sensitivity <= 0 || t.NominalFrequency == 0 || t.Impedance == 0)
                    return Device.Result(Device.EINVAL);
                database.Add(t);
                return Device.Result(0);
            };
            operations["TransducerDataBaseDelete"] = a =>
            {
                Transducer t = Find(a.U("ulTransducerIndex"));
                if (t == null)
                    return Device.Result(Device.EINVAL);
                database.Remove(t);
                for (ulong channel = 0; channel < ChannelCount; channel++)
                    calibrations.Remove(Key(channel, t.Index));
                return Device.Result(0);
            };
        }
    }
}
