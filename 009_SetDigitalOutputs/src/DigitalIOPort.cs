/*
 * Holds a port's index with its input and output bit masks, and counts at construction how many
 * channel positions the port offers. The properties only read these values back.
 */
using System;

namespace SetDigitalOutputs
{
    public class DigitalIOPort
    {
        ulong channelNumber;
        ulong availableInputs;
        ulong availableOutputs;
        ulong index;

        public DigitalIOPort(ulong index, ulong availableInputs, ulong availableOutputs)
        {
            this.index = index;
            this.availableInputs = availableInputs;
            this.availableOutputs = availableOutputs;

            channelNumber = 0;
            for (int i = 0; i < 32; i++)
            {
                // A bit set in both masks counts once, and only bits 0 to 31 are checked. For
                // example, inputs 0x0F and outputs 0x18 cover bits 0 to 4, so the count is 5.
                if ((((this.availableInputs >> i) & 0x1) == 0x1) || (((this.availableOutputs >> i) & 0x1) == 0x1))
                    channelNumber++;
            }
        }

        public ulong Index
        {
            get { return index; }
        }

        public ulong AvailableInputs
        {
            get { return availableInputs; }
        }

        public ulong AvailableOutputs
        {
            get { return availableOutputs; }
        }

        public ulong ChannelNumber
        {
            get { return channelNumber; }
        }
    }
}
