/*
 * Holds the ten calibration values of one transducer and turns them into a single display line.
 * The constructor only stores its arguments, and ToString is the only code here that reads them;
 * Program prints each instance under its channel through that string.
 */
namespace TransducerCalibrationData
{
    /// <summary>
    /// The calibration data of one transducer of a channel, as the module reports it.
    /// </summary>
    public class TransducerCalibration
    {
        /// <summary>
        /// Values are stored exactly as given, with no range check, scaling or unit conversion, so
        /// any ulong prints unchanged.
        /// </summary>
        private ulong used;
        private ulong calibrated;
        private ulong transducerIndex;
        private ulong secGainCoarse;
        private ulong secGainFine;
        private ulong feedbackGainCoarse;
        private ulong feedbackGainFine;
        private ulong feedbackOffset;
        private ulong correctionFactorLeft;
        private ulong correctionFactorRight;

        /// <summary>
        /// All ten parameters are ulong, so two swapped arguments (coarse and fine gain, say) still
        /// compile and silently land in the wrong fields.
        /// </summary>
        public TransducerCalibration(ulong used, ulong calibrated, ulong transducerIndex, ulong secGainCoarse,
            ulong secGainFine, ulong feedbackGainCoarse, ulong feedbackGainFine, ulong feedbackOffset,
            ulong correctionFactorLeft, ulong correctionFactorRight)
        {
            this.used = used;
            this.calibrated = calibrated;
            this.transducerIndex = transducerIndex;
            this.secGainCoarse = secGainCoarse;
            this.secGainFine = secGainFine;
            this.feedbackGainCoarse = feedbackGainCoarse;
            this.feedbackGainFine = feedbackGainFine;
            this.feedbackOffset = feedbackOffset;
            this.correctionFactorLeft = correctionFactorLeft;
            this.correctionFactorRight = correctionFactorRight;
        }

        /// <summary>
        /// The ten values on one line, for display.
        /// </summary>
        public override string ToString()
        {
            // For transducerIndex 2, used 1, calibrated 0, the line begins "Transducer 2: used 1,
            // calibrated 0, secondary gain coarse".
            return "Transducer " + transducerIndex + ": used " + used + ", calibrated " + calibrated +
                   ", secondary gain coarse " + secGainCoarse + " fine " + secGainFine +
                   ", feedback gain coarse " + feedbackGainCoarse + " fine " + feedbackGainFine +
                   ", feedback offset " + feedbackOffset +
                   ", correction factor left " + correctionFactorLeft + " right " + correctionFactorRight;
        }
    }
}
