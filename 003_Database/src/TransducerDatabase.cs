/*
 * Keeps a local list of transducer items in step with the device through an MSXExxxx wrapper. Adds
 * and removals go to the device first and change the list only when the device reports success, so
 * a failed call leaves the list unchanged. LoadFromSystem empties the list and refills it from the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Database
{
    public class TransducerDatabase
    {
        private List<TransducerDatabaseItem> items = null;
        private MSXExxxx mx = null;

        public TransducerDatabase(MSXExxxx mx)
        {
            items = new List<TransducerDatabaseItem>();
            this.mx = mx;
        }

        public int AddTransducer(TransducerDatabaseItem item, ref string error)
        {
            // At first the transducer searched in the list.
            // If it cannot be found then it will be added.
            foreach (TransducerDatabaseItem testItem in items)
            {
                // Duplicates are found by transducer index, and only among items already in the
                // local list.
                if (testItem.index == item.index)
                {
                    error = "The transducer is still in the list.";
                    return -1;
                }
            }

            // Add transducer to the system.
            if (mx.TransducerDatabaseAdd(item, ref error) != 0)
            {
                // The wrapper has already written the error text.
                return -2;
            }

            // Add to local list.
            items.Add(item);

            return 0;
        }

        /// <summary>
        /// If the wrapper fails partway through its loop, the list keeps the items added before the
        /// failure.
        /// </summary>
        public int LoadFromSystem(ref string error)
        {
            // Clear the list.
            items.Clear();

            // Load the items.
            return (mx.TransducerDatabaseGetList(ref items, ref error));
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it never reach the device.
        /// </summary>
        public List<TransducerDatabaseItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Here index is a list position: 0 removes the first item, and that item's transducer
        /// index is sent to the device.
        /// </summary>
        public int RemoveItemByIndex(int index, ref string error)
        {
            if (index < 0 || index >= items.Count)
            {
                error = "RemoveItemByIndex: Index is wrong.";
                return -1;
            }

            if (mx.TransducerDatabaseDelete(items[index].index, ref error) != 0)
            {
                return -2;
            }
            items.RemoveAt(index);
            return 0;
        }
    }
}
