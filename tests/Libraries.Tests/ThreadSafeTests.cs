using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using ThreadSafe;
using Xunit;

namespace Libraries.Tests
{
    public class ThreadSafeTests
    {
        [Fact]
        public void LogStorageKeepsOrderColoursAndDropsEmptyMessages()
        {
            var log = new LogStorage();
            log.LogString = "first";
            log.LogString = "";
            log.ErrorString = "failure";
            Assert.Equal(2, log.LogCount);
            LogItem[] items = log.GetAllItems;
            Assert.Equal(new[] { "first", "failure" }, new[] { items[0].LogMessage, items[1].LogMessage });
            Assert.Equal(Color.Black, items[0].Color);
            Assert.Equal(Color.Red, items[1].Color);
            Assert.Equal(0, log.LogCount);
            Assert.Null(log.LogString);

            // a message read later keeps the time it was logged at
            DateTime before = DateTime.Now;
            log.LogString = "queued";
            DateTime after = DateTime.Now;
            Thread.Sleep(1100);
            Assert.Contains(log.LogString, new[] { before, after }.Select(t => t.ToString(" dd-MM-yyyy HH:mm:ss ") + "queued"));
        }

        [Fact]
        public void QueueAndListGiveDefaultsOutOfRange()
        {
            var q = new ThreadSafeQueue<string>();
            q.AddRange(new[] { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, q);
            Assert.Equal("a", q.Dequeue());
            Assert.Equal("b", q.Dequeue());
            Assert.Null(q.Dequeue());

            var l = new ThreadSafeList<int>();
            l.Insert(0, 5);
            l.Insert(5, 7);
            l.Insert(1, 6);
            Assert.Equal(new[] { 5, 6 }, l.ToArray);
            Assert.Equal(0, l[2]);
            Assert.False(l.RemoveAt(2));
        }
    }
}
