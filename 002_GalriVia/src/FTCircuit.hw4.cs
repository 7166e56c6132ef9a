namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Drops the objects saved by BackupProperties without recording an undo step (an edit
        /// that was begun and then given up).
        /// </summary>
        public void DiscardBackup()
        {
            undo_backup = null;
        }
    }
}
