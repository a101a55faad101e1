/*
 * Runs a subclass's ActionAsync in a background task, either repeatedly with Interval between runs
 * or once when Interval is zero or negative. Each run waits initialDelay first. The constructor
 * does not start anything, so the caller must call Start or ChangeIntervalAsync. Cancellation uses
 * a token linked to both the caller's token and a local source. StopAsync cancels the local
 * source, waits for the task and then replaces both sources, so the timer can be started again.
 * ActionAsync exceptions other than cancellation go to Trace, which keeps the loop alive.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Fendezo.Melreno.Core.Document
{

	public abstract class AsyncTaskTimer : IDisposable
	{
		private CancellationTokenSource localCancellationSource;
		private CancellationToken globalToken;
		private CancellationTokenSource cancellationSource;
		private Task timerTask;
		/// <summary>
		/// The constructor always overwrites this 100 ms value.
		/// </summary>
		private TimeSpan initialDelay = TimeSpan.FromMilliseconds(100);
		private readonly object _changeLock = new object();
		public abstract Task ActionAsync(CancellationToken token);
		public TimeSpan Interval { get; private set; }
		protected ILogger Logger { get; }
		public bool MustStartImediatelly { get; }

		public AsyncTaskTimer(TimeSpan period, CancellationToken token, TimeSpan delay = default(TimeSpan), ILogger logger = null)
		{
			Interval = period;
			// An omitted delay falls back to the period. With period 5 s and no delay, the first
			// run comes after 5 s. With period 0 and no delay, it comes at once.
			initialDelay = delay == default(TimeSpan) && Interval != default(TimeSpan) ? Interval : delay;
			Logger = logger;
			globalToken = token;
			ResetCancellationTokens();
		}

		private void ResetCancellationTokens()
		{
			localCancellationSource = new CancellationTokenSource();
			// If the global token is already cancelled, the new linked token starts cancelled, and
			// any restarted loop ends immediately.
			cancellationSource = CancellationTokenSource.CreateLinkedTokenSource(this.globalToken, this.localCancellationSource.Token);
		}

		public async Task ExecuteOnceImmediatelyAsync()
		{
			// Runs the callback now, then restarts the loop, whose next run waits initialDelay.
			await this.StopAsync().ConfigureAwait(false);
			// StopAsync has already replaced the sources, so this run gets a fresh token.
			await RunCallback(cancellationSource.Token).ConfigureAwait(false);
			await this.ChangeIntervalAsync(Interval).ConfigureAwait(false);
		}

		public async Task ChangeIntervalAsync(TimeSpan period)
		{
			await this.StopAsync().ConfigureAwait(false);
			lock (_changeLock)
			{
				Interval = period;
				Start();
			}
		}
		public void Stop()
		{
			this.StopAsync().Wait();
		}

		public async Task StopAsync()
		{
			this.localCancellationSource.Cancel();
			try
			{
				if (this.IsRunning)
				{
					// The loop usually ends by a cancelled Task.Delay throwing
					// TaskCanceledException, which derives from OperationCanceledException and is
					// caught below.
					await this.timerTask.ConfigureAwait(false);
				}
				return;
			}
			catch (OperationCanceledException)
			{
				return;
			}
			finally
			{
				// This reset runs even when nothing was running. The local source was cancelled
				// above, so without it the next Start would get a token that is already cancelled.
				this.ResetCancellationTokens();
			}
		}
		public bool IsRunning
		{
			get
			{
				return this.timerTask != null && !this.timerTask.IsCompleted;
			}
		}

		public void Dispose()
		{
			this.StopAsync().Wait();
		}



		public void Start()
		{
			timerTask = IsRecurring ? StartRecurringAsync(cancellationSource.Token) : StartOneTimeAsync(cancellationSource.Token);
		}

		private Task StartRecurringAsync(CancellationToken cancellationToken)
		{
			return Task.Run(async () =>
			{
				this.Logger?.LogInformation($"Timer {this.GetType().Name} started.");
				await Task.Delay(initialDelay, cancellationToken).ConfigureAwait(false);

				while (!cancellationToken.IsCancellationRequested)
				{
					this.Logger?.LogInformation($"Timer {this.GetType().Name} elapsed.");
					await RunCallback(cancellationToken).ConfigureAwait(false);
					await Task.Delay(Interval, cancellationToken).ConfigureAwait(false);
				}
				this.Logger?.LogInformation($"Timer {this.GetType().Name} finished.");
			}, cancellationToken);
		}



		private Task StartOneTimeAsync(CancellationToken cancellationToken)
		{
			return Task.Run(async () =>
			{
				await Task.Delay(initialDelay, cancellationToken).ConfigureAwait(false);
				await RunCallback(cancellationToken).ConfigureAwait(false);
			}, cancellationToken);
		}

		private async Task RunCallback(CancellationToken cancellationToken)
		{
			try
			{
				await ActionAsync(cancellationToken).ConfigureAwait(false);
			}
			catch (OperationCanceledException)
			{
				// ignore
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());
			}
		}
		/// <summary>
		/// A zero or negative Interval selects the one-shot path.
		/// </summary>
		private bool IsRecurring => Interval.TotalMilliseconds > 0;

	}
}
