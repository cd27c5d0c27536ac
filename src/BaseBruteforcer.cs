using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DecrypterComponents
{
    /// <summary>
    /// Searches the key space of one ransomware with several background workers.
    /// </summary>
    public abstract class BaseBruteforcer
    {
        #region Public Variables

        public Action<Exception, bool> OnError;
        public Action<Params> OnWorkersFinished;

        public abstract bool SupportsMultiThreading { get; }

        #endregion

        /// <summary>
        /// The files the key is searched with, and the key once it is known.
        /// </summary>
        public class Params
        {
            public byte[] Key;
            public string EncryptedPath;
            public string OriginalPath;
            public string RansomNotePath;
        }

        /// <summary>
        /// Searches the part of the key space that belongs to worker index of count, and returns
        /// the key, or null when none is there or the worker is cancelled.
        /// </summary>
        protected abstract byte[] FindKey(int index, int count, Params p, BackgroundWorker worker);

        /// <summary>
        /// Started from the UI thread, the workers report back on it, as MainForm's worker does.
        /// The first key found, or the first error, cancels the other workers and is the only
        /// result reported.
        /// </summary>
        public void StartWorkers(int threads, Params p)
        {
            List<BackgroundWorker> workers = new List<BackgroundWorker>();
            int running = threads;
            bool reported = false;

            for (int i = 0; i < threads; i++)
            {
                int index = i;
                BackgroundWorker worker = new BackgroundWorker() { WorkerSupportsCancellation = true };

                worker.DoWork += (object o, DoWorkEventArgs e) =>
                {
                    e.Result = FindKey(index, threads, p, (BackgroundWorker)o);
                };

                worker.RunWorkerCompleted += (object o, RunWorkerCompletedEventArgs e) =>
                {
                    // Without a UI thread the workers complete on pool threads, hence the lock.
                    lock (workers)
                    {
                        running--;

                        if (reported)
                            return;

                        if (e.Error != null || e.Result != null)
                        {
                            reported = true;
                            workers.ForEach(w => w.CancelAsync());

                            if (e.Error != null)
                            {
                                OnError(e.Error, true);
                            }
                            else
                            {
                                p.Key = (byte[])e.Result;
                                OnWorkersFinished(p);
                            }
                        }
                        else if (running == 0)
                        {
                            // Exit is false, so the user may try other files.
                            reported = true;
                            OnError(new KeyNotFoundException(), false);
                        }
                    }
                };

                workers.Add(worker);
            }

            workers.ForEach(w => w.RunWorkerAsync());
        }
    }
}
