/*
 * Holds one transducer's data as public fields and turns it into a row for a Windows Forms list
 * view. The columns run index, name, type, range, frequency, veff, sensitivity, impedance. Type is
 * shown as a short label when it matches one of four ULTRASONIC_TYPE values from the service and
 * as its number otherwise.
 */
using Database.MSXExxxxWeb;

namespace Database
{
    public class TransducerDatabaseItem
    {
        public ulong index;
        public string name;
        public ulong type;
        public double range;
        public ulong frequency;
        public double veff;
        public double sensitivity;
        public ulong impedance;

        public TransducerDatabaseItem(ulong index, string name, ulong type, double range, ulong frequency,
            double veff, double sensitivity, ulong impedance)
        {
            this.index = index;
            this.name = name;
            this.type = type;
            this.range = range;
            this.frequency = frequency;
            this.veff = veff;
            this.sensitivity = sensitivity;
            this.impedance = impedance;
        }

        /// <summary>
        /// Compares against the service's ULTRASONIC_TYPE values cast to ulong, and any other value
        /// is shown as its decimal number.
        /// </summary>
        private string GetTypeAsString(ulong type)
        {
            switch (type)
            {
                case (ulong)ULTRASONIC_TYPE.pc_xTypeHalfBridgeSystem:
                    return "HB";
                case (ulong)ULTRASONIC_TYPE.pc_xTypeLvdtSystem:
                    return "LVDT";
                case (ulong)ULTRASONIC_TYPE.pc_xTypeMahrHbSystem:
                    return "MAHR-HB";
                case (ulong)ULTRASONIC_TYPE.pc_xTypeMahrLvdtSystem:
                    return "MAHR-LVDT";
                default:
                    return type.ToString();
            }
        }

        public System.Windows.Forms.ListViewItem ConstructListViewItem()
        {
            // A ListViewItem built from a string array takes the first entry as its text and the
            // rest as subitems, so the slot order fixes the column order.
            string[] array = new string[8];
            array[0] = index.ToString();
            array[1] = name;
            array[2] = GetTypeAsString(type);
            // ToString uses the current culture, so doubles such as range may show a comma as the
            // decimal separator on some systems.
            array[3] = range.ToString();
            array[4] = frequency.ToString();
            array[5] = veff.ToString();
            array[6] = sensitivity.ToString();
            array[7] = impedance.ToString();

            return new System.Windows.Forms.ListViewItem(array);
        }

    }
}
