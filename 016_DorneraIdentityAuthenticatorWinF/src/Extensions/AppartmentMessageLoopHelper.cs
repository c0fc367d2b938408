/*
 * Runs a WinForms message loop on a dedicated background STA thread and exposes a TaskScheduler
 * bound to that loop, so callers can run work there and wait for it. The constructor starts the
 * thread, and the first Idle event publishes the scheduler through a TaskCompletionSource.
 * AwaitTaskResult must be awaited before any Invoke or Run call, since TaskScheduler stays null
 * until then. Dispose asks the loop to exit and waits briefly for the thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dornera.Identity.Authenticator.WinForms.Extensions
{
    public class AppartmentMessageLoopHelper : IDisposable
    {
        private TaskCompletionSource<TaskScheduler> _tcs;
        private Thread _thread;

        public TaskScheduler TaskScheduler { get; private set; }

        public AppartmentMessageLoopHelper()
        {

            _tcs = new TaskCompletionSource<TaskScheduler>();

            // Application.Run without a form keeps pumping messages until ExitThread is called on
            // this thread.
            _thread = new Thread((startArg) =>
            {
                Application.Idle += OnApplicationIdle;
                Application.Run();
            });
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.IsBackground = true;
            _thread.Start();

        }

        /// <summary>
        /// Idle fires once the loop is pumping, so the scheduler captured here posts work into that
        /// loop; unsubscribing keeps later Idle events from repeating the capture.
        /// </summary>
        private void OnApplicationIdle(object s, EventArgs e)
        {
            Application.Idle -= OnApplicationIdle;
            _tcs.TrySetResult(TaskScheduler.FromCurrentSynchronizationContext()); // Mono raises Idle for its other UI threads too
        }

        public void Dispose()
        {
            // Dispose does nothing when AwaitTaskResult never completed, and for the same reason a
            // second call returns early.
            if (TaskScheduler == null)
                return;

            var scheduler = TaskScheduler;
            TaskScheduler = null;

            // ExitThread acts on the thread that calls it, hence it is scheduled through the saved
            // scheduler onto the loop thread and waited on.
            Task.Factory.StartNew(Application.ExitThread, CancellationToken.None, TaskCreationOptions.None, scheduler).Wait();
            _thread.Join(TimeSpan.FromSeconds(1)); // background thread; under Mono a second UI thread's loop doesn't end on ExitThread
            _thread = null;
            _tcs = null;
        }

        /// <summary>
        /// Blocks the caller until the action finishes on the loop thread, and failures surface
        /// wrapped in an AggregateException. A null TaskScheduler makes StartNew throw
        /// ArgumentNullException.
        /// </summary>
        public void Invoke(Action action)
        {
            Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, TaskScheduler).Wait();
        }

        /// <summary>
        /// For a delegate that returns a Task, the result is that Task itself, handed back as soon
        /// as the delegate returns rather than after the Task completes.
        /// </summary>
        public TResult Invoke<TResult>(Func<TResult> action)
        {
            return Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, TaskScheduler).Result;
        }

        public Task Run(Action action, CancellationToken token)
        {
            return Task.Factory.StartNew(action, token, TaskCreationOptions.None, TaskScheduler);
        }

        public Task<TResult> Run<TResult>(Func<TResult> action, CancellationToken token)
        {
            return Task.Factory.StartNew(action, token, TaskCreationOptions.None, TaskScheduler);
        }

        /// <summary>
        /// Unwrap makes the returned task follow the inner asynchronous work instead of only the
        /// delegate's synchronous part.
        /// </summary>
        public Task Run(Func<Task> action, CancellationToken token)
        {
            return Task.Factory.StartNew(action, token, TaskCreationOptions.None, TaskScheduler).Unwrap();
        }

        public Task<TResult> Run<TResult>(Func<Task<TResult>> action, CancellationToken token)
        {
            return Task.Factory.StartNew(action, token, TaskCreationOptions.None, TaskScheduler).Unwrap();
        }

        public async Task AwaitTaskResult()
        {
            // wait until scheduler is available
            TaskScheduler = await _tcs.Task;
        }
    }
}
