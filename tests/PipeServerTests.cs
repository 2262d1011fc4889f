/*
 * Drives PipeServer through a real named pipe. Each test picks a unique pipe name, subscribes to
 * PipeMessage, calls Listen, and then writes UTF-16 text as a client. Messages arrive on the
 * server's side, so TaskCompletionSource objects hand them to the test, which waits with time
 * limits instead of blocking forever. Sends retry because the server briefly stops listening
 * between messages.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ECO.Tests
{
    public class PipeServerTests
    {
        /// <summary>
        /// A caller that meets the pipe between two listens tries again.
        /// </summary>
        private static void Send(string pipeName, string text)
        {
            // Up to 51 tries, about 100 ms apart. Once attempt reaches 50 the filter no longer
            // matches and the IOException reaches the test. A timed-out Connect throws
            // TimeoutException, which this filter never catches.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (NamedPipeClientStream client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
                    {
                        client.Connect(5000);
                        // Encoding.Unicode is UTF-16 little-endian with two bytes per char, so
                        // "show" is 8 bytes.
                        byte[] data = Encoding.Unicode.GetBytes(text);
                        client.Write(data, 0, data.Length);
                        return;
                    }
                }
                catch (IOException) when (attempt < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [Fact]
        public void EachCallerDeliversOneMessage()
        {
            string pipeName = "eco-test-" + Guid.NewGuid().ToString("N");
            TaskCompletionSource<string> first = new TaskCompletionSource<string>();
            TaskCompletionSource<string> second = new TaskCompletionSource<string>();
            PipeServer server = new PipeServer();
            server.PipeMessage += message =>
            {
                // The first message fills first. TrySetResult returns false once first is set, so
                // later messages go to second, and any after that are dropped.
                if (!first.TrySetResult(message))
                    second.TrySetResult(message);
            };
            server.Listen(pipeName);

            Send(pipeName, "show");
            Assert.True(first.Task.Wait(5000));
            // Only the bytes the caller wrote are decoded.
            Assert.Equal("show", first.Task.Result);

            // After a message the server listens again under the same name. A message sent while
            // the old instance closes is lost, so the caller sends until one arrives.
            for (int attempt = 0; attempt < 50 && !second.Task.IsCompleted; attempt++)
            {
                Send(pipeName, "exit");
                second.Task.Wait(100);
            }
            Assert.True(second.Task.IsCompleted);
            Assert.Equal("exit", second.Task.Result);
        }

        [Fact]
        public void ASubscriberThatThrowsDoesNotEndTheListening()
        {
            string pipeName = "eco-test-" + Guid.NewGuid().ToString("N");
            int calls = 0;
            TaskCompletionSource<string> second = new TaskCompletionSource<string>();
            PipeServer server = new PipeServer();
            server.PipeMessage += message =>
            {
                // Interlocked keeps the count exact even if the handler runs on several threads.
                // The first call throws, and the test passes only if a later message still reaches
                // the handler.
                if (Interlocked.Increment(ref calls) == 1)
                    throw new InvalidOperationException();
                second.TrySetResult(message);
            };
            server.Listen(pipeName);

            for (int attempt = 0; attempt < 50 && !second.Task.IsCompleted; attempt++)
            {
                Send(pipeName, "show");
                second.Task.Wait(100);
            }
            Assert.True(second.Task.IsCompleted);
            Assert.Equal("show", second.Task.Result);
        }
    }
}
