// Stand-in for the Azure Speech SDK's microphone: the program's standard input, one utterance a line,
// handed to the recognition that started last and is still waiting.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.CognitiveServices.Speech
{
    internal static class Microphone
    {
        private static readonly List<TaskCompletionSource<string>> waiting = new List<TaskCompletionSource<string>>();
        private static Thread reader = null;

        /// <summary>
        /// The task gives the next line, or null at the end of input or when stopped.
        /// </summary>
        internal static TaskCompletionSource<string> Listen()
        {
            TaskCompletionSource<string> listener = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (waiting)
            {
                waiting.Add(listener);
                if (reader == null)
                {
                    reader = new Thread(Read);
                    reader.IsBackground = true;
                    reader.Start();
                }
                Monitor.Pulse(waiting);
            }
            return listener;
        }

        internal static void Stop(TaskCompletionSource<string> listener)
        {
            lock (waiting)
            {
                waiting.Remove(listener);
            }
            listener.TrySetResult(null);
        }

        /// <summary>
        /// Reads a line only while someone listens, so lines typed ahead wait for the next listener.
        /// A line that comes when nobody listens any more is not heard.
        /// </summary>
        private static void Read()
        {
            while (true)
            {
                lock (waiting)
                {
                    while (waiting.Count == 0)
                    {
                        Monitor.Wait(waiting);
                    }
                }

                string line = Console.In.ReadLine();

                lock (waiting)
                {
                    if (line == null)
                    {
                        foreach (TaskCompletionSource<string> listener in waiting)
                        {
                            listener.TrySetResult(null);
                        }
                        waiting.Clear();
                    }
                    else if (waiting.Count > 0)
                    {
                        TaskCompletionSource<string> listener = waiting[waiting.Count - 1];
                        waiting.RemoveAt(waiting.Count - 1);
                        listener.TrySetResult(line);
                    }
                }
            }
        }
    }
}
