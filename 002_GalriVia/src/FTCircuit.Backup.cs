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

        /// <summary>
        /// Cancels a drag of the page's objects that another window took over (the symbol library
        /// took a copy of them or refused them): the objects saved by BackupProperties when the
        /// drag began are put back, so the page stands as before it, and the backup is dropped.
        /// </summary>
        public void _f2ce1_()
        {
            if (undo_backup == null)
                return;
            lock (this)
            {
                Components = undo_backup;
            }
            undo_backup = null;
        }
    }
}
