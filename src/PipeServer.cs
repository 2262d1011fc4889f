using System;
using System.Text;
using System.Windows;
namespace ECO
{
    #region Other
    /// <summary>
    /// What PipeServer hands each message it receives to.
    /// </summary>
    public delegate void DelegateMessage(string message);

    /// <summary>
    /// Listens on an inbound, single-instance named pipe. Each connection delivers one message, and
    /// then a fresh pipe is created to wait for the next caller.
    /// </summary>
    internal class PipeServer
    {
        public event DelegateMessage PipeMessage;
        private string _pipeName;

        /// <summary>
        /// Exceptions are swallowed. For example, if the name is already held by another
        /// single-instance server, creation throws, nothing listens, and the caller is not told.
        /// </summary>
        public void Listen(string PipeName)
        {
            try
            {
                // Store name name locally.
                _pipeName = PipeName;

                // Create a pip to listen for calls.
                System.IO.Pipes.NamedPipeServerStream pipe =
                    new System.IO.Pipes.NamedPipeServerStream(PipeName,
                    System.IO.Pipes.PipeDirection.In, 1,
                    System.IO.Pipes.PipeTransmissionMode.Byte,
                    System.IO.Pipes.PipeOptions.Asynchronous
                    );

                // Waits for someone to call.
                pipe.BeginWaitForConnection(WaitForConnectionCallBack, pipe);
            }
            catch (Exception)
            {
            }
        }

        private void WaitForConnectionCallBack(IAsyncResult iar)
        {
            try
            {
                // Get the callback object and close it out.
                System.IO.Pipes.NamedPipeServerStream pipeServer =
                    (System.IO.Pipes.NamedPipeServerStream)iar.AsyncState;
                // The async wait has to be completed before the stream can be read.
                pipeServer.EndWaitForConnection(iar);

                // Create a buffer for the message. An even size holds whole UTF-16 characters.
                byte[] buffer = new byte[256];

                // Read it in and convert it to a string. Only the bytes read are decoded.
                int count = pipeServer.Read(buffer, 0, buffer.Length);
                string message = System.Text.Encoding.Unicode.GetString(buffer, 0, count);

                // Invoke the delegate method - 
                PipeMessage.Invoke(message);

                // Close it out.
                pipeServer.Close();
                // A closed stream cannot be reused. With maxNumberOfServerInstances of 1, the old
                // instance must be closed before another with the same name can be created.
                pipeServer = null;

                // Start a new listen.
                pipeServer = new System.IO.Pipes.NamedPipeServerStream(
                    _pipeName,
                    System.IO.Pipes.PipeDirection.In, 1,
                    System.IO.Pipes.PipeTransmissionMode.Byte,
                    System.IO.Pipes.PipeOptions.Asynchronous
                    );

                // Wait. for a connection
                pipeServer.BeginWaitForConnection(WaitForConnectionCallBack, pipeServer);
            }
            catch
            {
                // A failed read or a failing subscriber must not end the listening: the old
                // instance is closed and a new one waits for the next caller.
                ((System.IO.Pipes.NamedPipeServerStream)iar.AsyncState).Close();
                Listen(_pipeName);
            }
        }
    }
    #endregion
}
