/*
 * Bundles a transducer item with the database it belongs to, so both travel together as one
 * object.
 */
namespace Database
{
    public class AddWorkerParams
    {
        public TransducerDatabaseItem item;
        public TransducerDatabase database;

        public AddWorkerParams(TransducerDatabaseItem item, TransducerDatabase database)
        {
            this.item = item;
            this.database = database;
        }
    }
}
