using System;
using System.Collections.Generic;

namespace TransducerCalibrationData
{
    /// <summary>
    /// Wraps the SOAP client and converts its responses and exceptions into integer status codes
    /// plus an error text, so callers never see an exception from the service.
    /// </summary>
    public class MSXExxxx
    {
        private TransducerCalibrationData.MSXExxxxWeb.MSXExxxx sys = null;

        public MSXExxxx(string ip)
        {
            this.sys = new MSXExxxxWeb.MSXExxxx();
            try
            {
                // Builds the endpoint on fixed port 5555. If setting the Url or Timeout throws,
                // sys becomes null and every later call returns -1.
                this.sys.Url = "http://" + ip + ":5555";
                // Timeout is in milliseconds, so each call waits at most 5 seconds before
                // throwing, which the methods report as -3.
                this.sys.Timeout = 5000;
            }
            catch (Exception)
            {
                this.sys = null;
            }
        }

        /// <summary>
        /// Get the total number of channels of the MSXExxxx system.
        /// </summary>
        /// <param name="channelNb">The total number of channels of the MSXExxxx system. Pass in the reference of an ulong.</param>
        /// <param name="error">The error when an exception is thrown. Pass in the reference of a string.</param>
        /// <returns>
        /// 0 on success
        /// -1 if the IP address is invalid
        /// -2 if MSXExxxx SDK returned an error
        /// -3 if the MSXExxxx SDK threw an exception
        /// </returns>
        public int TransducerGetNumberOfChannels(ref ulong channelNb, ref string error)
        {
            error = String.Empty;
            // Resets the outputs first so that a failing call never leaves values from an earlier
            // call in them.
            channelNb = 0;

            if (this.sys == null)
            {
                error = "System is null. Check the IP address.";
                return -1;
            }

            try
            {
                // The call's non-zero iReturnValue is reported as -2 with its raw value appended
                // to the error text.
                TransducerCalibrationData.MSXExxxxWeb.DefaultResponse response = this.sys.TransducerGetNumberOfChannels(0, out channelNb);
                if (response.iReturnValue != 0)
                {
                    error = "TransducerGetNumberOfChannels error: " + response.iReturnValue;
                    return -2;
                }
            }
            catch (Exception ex)
            {
                error = "TransducerGetNumberOfChannels exception: " + ex.Message;
                return -3;
            }

            return 0;
        }

        /// <summary>
        /// Get the list of TransducerCalibration objects with the transducers calibration data corresponding to the input channel number. The input channel number should be one among the ones returned by the TransducerGetNumberOfChannels method.
        /// </summary>
        /// <param name="channel">The channel number of the list. Should be one among the ones returned by the TransducerGetNumberOfChannels method.</param>
        /// <param name="calibrationData">The list of calibration data of the channel. Pass in the reference of a List of TransducerCalibration.</param>
        /// <param name="error">The error. Pass in the reference of a string.</param>
        /// <returns>
        /// 0 on success
        /// -1 if the IP address is invalid
        /// -2 if MSXExxxx SDK returned an error
        /// -3 if the MSXExxxx SDK threw an exception
        /// </returns>
        public int TransducerGetChannelTransducersCalibrationDataList(ulong channel, ref List<TransducerCalibration> calibrationData, ref string error)
        {
            error = String.Empty;

            if (this.sys == null)
            {
                error = "System is null. Check the IP address.";
                return -1;
            }

            ulong nbTransducers = 0;
            TransducerCalibrationData.MSXExxxxWeb.TransducerCalibrationInfo[] calibrationInfos = null;

            try
            {
                TransducerCalibrationData.MSXExxxxWeb.DefaultResponse response = this.sys.TransducerGetChannelTransducersCalibrationDataList(channel, 0, out nbTransducers, out calibrationInfos);
                if (response.iReturnValue != 0)
                {
                    error = "TransducerGetChannelTransducersCalibrationDataList error: " + response.iReturnValue;
                    return -2;
                }
                // Assigned only after the call succeeds, so on a -2, -3 or -1 result the caller's
                // list is left as it was, and on a -3 it may be partly filled.
                calibrationData = new List<TransducerCalibration>();

                // Uses the count returned by the service, not the array length; if the count
                // exceeds the array, the index fails and the call returns -3.
                for (ulong i = 0; i < nbTransducers; ++i)
                {
                    calibrationData.Add(new TransducerCalibration(
                        calibrationInfos[i].ulUsed, calibrationInfos[i].ulCalibrated, calibrationInfos[i].ulTransducerIndex, calibrationInfos[i].ulSecGainCoarse
                        , calibrationInfos[i].ulSecGainFine, calibrationInfos[i].ulFeedbackGainCoarse, calibrationInfos[i].ulFeedbackGainFine, calibrationInfos[i].ulFeedbackOffset
                        , calibrationInfos[i].ulCorrectionFactorLeft, calibrationInfos[i].ulCorrectionFactorRight));
                }
            }
            catch (Exception ex)
            {
                error = "TransducerGetChannelTransducersCalibrationDataList exception: " + ex.Message;
                return -3;
            }

            return 0;
        }
    }
}
