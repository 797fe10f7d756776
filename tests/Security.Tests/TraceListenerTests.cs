/*
 * Hooks the diagnostics listener into the global Trace listeners, writes one line, and checks the
 * captured text and its Trace change notifications, also after Clear.
 */
using System.Collections.Generic;
using System.Diagnostics;
using mirovan.SecGate.Core.Services;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class TraceListenerTests
	{
		[Fact]
		public void TraceWriteLineShowsInTraceAndClearEmptiesIt()
		{
			var listener = new AppDiagnosticsTraceListener();
			var changed = new List<string>();
			listener.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			Trace.Listeners.Add(listener);
			try
			{
				Trace.WriteLine("gateway started");
			}
			finally
			{
				// Removal sits in finally so the process-wide listener collection never keeps this
				// listener.
				Trace.Listeners.Remove(listener);
			}

			Assert.Contains("gateway started", listener.Trace);
			Assert.Contains("Trace", changed);
			// Reset so the final assertion sees only Clear's notification.
			changed.Clear();
			listener.Clear();
			Assert.Equal(string.Empty, listener.Trace);
			Assert.Equal(new[] { "Trace" }, changed);
		}
	}
}
