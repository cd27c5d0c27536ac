/*
 * Checks how StartWorkers reports, using real ToyBruteforcer workers on toy files. Each test
 * expects exactly one report: a key, a not-found error that keeps the program open, or a worker's
 * exception that exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace DecrypterComponents
{
    public class BruteforcerTests
    {
        /// <summary>
        /// Starts the toy's workers and collects what they report, until a while after the first
        /// report. Started on the UI thread, as FileSelectForm starts them, they report there.
        /// </summary>
        private static List<object> Search(int threads, string encryptedPath, string originalPath)
        {
            List<object> reports = new List<object>();
            ToyBruteforcer bruteforcer = new ToyBruteforcer
            {
                OnWorkersFinished = p => reports.Add(p),
                OnError = (e, exit) => reports.Add(Tuple.Create(e, exit))
            };

            Ui.Run(() =>
            {
                bruteforcer.StartWorkers(threads, new BaseBruteforcer.Params { EncryptedPath = encryptedPath, OriginalPath = originalPath });
                Ui.WaitFor(() => reports.Count > 0);
                // The half second after the first report gives the remaining workers time to
                // complete. Any second report then reaches the list and fails Assert.Single.
                DateTime until = DateTime.Now.AddSeconds(0.5);
                Ui.WaitFor(() => DateTime.Now > until);
            });
            return reports;
        }

        [Fact]
        public void KeyFoundByOneWorkerIsReportedOnce()
        {
            using (Toy toy = new Toy())
            {
                byte[] data = Encoding.ASCII.GetBytes("hello toy world");

                // 40001 modulo 4 is 1, so worker 1 finds the key. The other three must then end
                // without a second report.
                List<object> reports = Search(4, toy.Encrypt("a.txt", data, 40001), toy.Plain("a.txt", data));

                Assert.Equal(Toy.Key(40001), Assert.IsType<BaseBruteforcer.Params>(Assert.Single(reports)).Key);
            }
        }

        [Fact]
        public void NoKeyAnywhereIsAnErrorThatKeepsTheProgramOpen()
        {
            using (Toy toy = new Toy())
            {
                string encrypted = toy.Encrypt("a.txt", Encoding.ASCII.GetBytes("hello toy world"));

                // The original's text differs from the encrypted one's, so every worker is
                // expected to run out of seeds. Only the last worker to finish reports, with exit
                // false.
                Tuple<Exception, bool> error = Assert.IsType<Tuple<Exception, bool>>(Assert.Single(Search(2, encrypted, toy.Plain("a.txt", Encoding.ASCII.GetBytes("other toy world")))));
                Assert.IsType<KeyNotFoundException>(error.Item1);
                Assert.False(error.Item2);
            }
        }

        [Fact]
        public void WorkerThatThrowsIsAnErrorThatExits()
        {
            // Neither file exists, so File.ReadAllBytes throws in both workers. The first error is
            // reported and the second is dropped, because reported is already set.
            Tuple<Exception, bool> error = Assert.IsType<Tuple<Exception, bool>>(Assert.Single(Search(2, "missing.toy", "missing")));
            Assert.IsType<FileNotFoundException>(error.Item1);
            Assert.True(error.Item2);
        }
    }
}
