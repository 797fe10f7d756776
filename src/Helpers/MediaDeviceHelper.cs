/*
 * Watches attached media devices in a background poll, raises connect and disconnect events, and
 * holds one connected device for the MTP helpers. Init must supply the device listing before Start
 * or GetMediaDeviceByDeviceId are used. Start polls every 500 ms, caches devices that report
 * drives and diffs the cache against a new listing when the count changes. Stop sets a flag, waits
 * until the loop reports it has ended, then drops the held device and empties the cache.
 * DeviceRemoved is raised when the held device leaves the listing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using mirovan.SecGate.Core.Models.MediaDevices;
using mirovan.SecGate.Core.Services;
using MediaDevices;

namespace mirovan.SecGate.Core.Helpers
{
	public class MediaDeviceHelper : IMediaDeviceHelper
	{
		protected Func<IEnumerable<MediaDeviceModel>> GetMediaDevices;
		protected Func<IEnumerable<MediaDevice>> GetOriginalMediaDevices;
		/// <summary>
		/// Devices from the last refresh, each with the summed size of its drives; the poll and
		/// Stop replace or empty it.
		/// </summary>
		protected List<MediaDeviceViewModel> CachedMediaDevices { get; set; } = new List<MediaDeviceViewModel>();
		private const int TaskDelayTime = 500;

		public MediaDeviceHelper(ILoggerService loggerService)
		{
			Logger = loggerService;
		}

		public MediaDevice Device { get; private set; }

		protected ILoggerService Logger { get; set; }

		public event Action<MediaDeviceViewModel> DeviceConnected;
		public event Action<MediaDeviceViewModel> DeviceDisconnected;

		protected CancellationTokenSource CancellationToken { get; set; }
		/// <summary>
		/// Starts true so a Stop before any Start returns at once; the loop sets it back to true
		/// when it exits.
		/// </summary>
		protected bool IsStopped { get; set; } = true;
		/// <summary>
		/// Read by the loop on every cycle; Stop sets it to end the loop.
		/// </summary>
		protected bool ShouldStop { get; set; }

		/// <summary>
		/// Set when the held device leaves the listing or, in the MTP tree view helper, on a COM
		/// error; cleared only when SetPersistentMediaDeviceByDeviceId finds a device.
		/// </summary>
		public bool DeviceRemoved { get; set; }
		protected bool ShouldStopCheckDeviceRemoved { get; set; }

		public void SetPersistentMediaDeviceByDeviceId(string deviceId)
		{
			// Disconnects and replaces any previous device; on no match the property becomes null
			// and DeviceRemoved keeps its old value.
			Device?.Disconnect();
			Device = GetOriginalMediaDeviceByDeviceId(deviceId);
			if (Device != null)
			{
				Device.Connect();
				DeviceRemoved = false;
			}
		}

		public MediaDevice GetOriginalMediaDeviceByDeviceId(string deviceId)
		{
			var devices = MediaDevice.GetDevices();
			foreach (var device in devices)
			{
				try
				{
					// Each device must be connected before its id is read; non-matching ones are
					// disconnected again, and the match is returned still connected. A device
					// whose Connect throws is logged and then disconnected.
					device.Connect();
					if (device.DeviceId == deviceId)
					{
						return device;
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(ex);
				}

				device.Disconnect();
			}

			return null;
		}

		/// <summary>
		/// Searches a fresh listing, not the cache, so devices without drives can match too.
		/// </summary>
		public MediaDeviceModel GetMediaDeviceByDeviceId(string deviceId) => GetMediaDevices.Invoke().FirstOrDefault(q => q.DeviceId == deviceId);

		public void Init(Func<IEnumerable<MediaDeviceModel>> getDevices, Func<IEnumerable<MediaDevice>> getOriginalDevices)
		{
			GetMediaDevices = getDevices;
			GetOriginalMediaDevices = getOriginalDevices;
		}

		/// <summary>
		/// Being async void, callers cannot await it, and failures are logged, not thrown.
		/// </summary>
		public async void Start()
		{
			try
			{
				// A pending stop is awaited first so that a new loop does not start beside one
				// still winding down.
				if (ShouldStop && !IsStopped)
					await Stop();

				IsStopped = false;
				ShouldStop = false;
				CancellationToken = new CancellationTokenSource();
				await Task.Run(() =>
				{
					try
					{
						// The first listing fills the cache without events, so devices already
						// attached at start raise no DeviceConnected.
						var originalMediaDevices = GetMediaDevices.Invoke();

						RefreshMediaDevices(originalMediaDevices);
						while (!ShouldStop)
						{
							try
							{
								originalMediaDevices = GetMediaDevices.Invoke().Where(d => d.MediaDriveInfo.Length > 0);
								// Only devices with drives are compared with the cache, and only a
								// change in count triggers a diff, so a device swapped for another
								// within one poll keeps the count equal and goes unnoticed.
								if (originalMediaDevices.Count() != CachedMediaDevices.Count())
									CheckDevices(originalMediaDevices.ToList());
							}
							catch (Exception ex)
							{
								Logger.LogError(ex);
							}
							finally
							{
								// The delay is waited out synchronously on the worker thread, so a
								// stop request is seen about 500 ms after the last poll at most.
								Task.Delay(TaskDelayTime).Wait();
							}
						}
					}
					catch (Exception ex)
					{
						Logger.LogError(ex);
					}
					finally
					{
						// Stop spins on this flag, so it is set however the loop ends.
						IsStopped = true;
					}
				}, CancellationToken.Token);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex);
			}
		}

		public Task Stop()
		{
			ShouldStop = true;
			return Task.Run(() =>
			{
				// Spins on a pool thread until the loop's finally block sets IsStopped.
				do { } while (!IsStopped);

				if (IsStopped)
				{
					Device = null;
					// Either way the cache ends up empty; an existing token source is cancelled
					// only after the loop has already exited.
					if (CancellationToken == null)
					{
						CachedMediaDevices.Clear();
					}

					// Calling Stop before any Start leaves CancellationToken null.
					if (CancellationToken == null || !CancellationToken.Token.CanBeCanceled) return;
					CachedMediaDevices.Clear();
					CancellationToken.Cancel();
				}
			});
		}

		private void RefreshMediaDevices(IEnumerable<MediaDeviceModel> devices)
		{
			// Devices without drive info are left out of the cache and of the poll's comparison,
			// so a device raises DeviceConnected once it reports a drive.
			CachedMediaDevices = devices.Where(d => d.MediaDriveInfo.Length > 0)
				.Select(s => new MediaDeviceViewModel
				{
					DeviceId = s.DeviceId,
					FriendlyName = s.FriendlyName,
					TotalSize = s.MediaDriveInfo.Sum(ss => ss.TotalSize)
				}).ToList();
		}

		private void CheckDevices(List<MediaDeviceModel> devices)
		{
			// Both diffs compare against the old cache, so the refresh must come last.
			CheckNewDevices(devices);
			CheckDeletedDevices(devices);
			RefreshMediaDevices(devices);
		}

		private void CheckNewDevices(IEnumerable<MediaDeviceModel> devices)
		{
			// A listed device is new when no cached entry has its DeviceId.
			var newDevices = devices.Where(q => CachedMediaDevices.FirstOrDefault(qq => qq.DeviceId == q.DeviceId) == null).ToList();
			newDevices.ForEach(newDevice =>
			{
				DeviceConnected?.Invoke(new MediaDeviceViewModel
				{
					DeviceId = newDevice.DeviceId,
					FriendlyName = newDevice.FriendlyName,
					TotalSize = newDevice.MediaDriveInfo.Sum(ss => ss.TotalSize)
				});
			});
		}

		private void CheckDeletedDevices(IEnumerable<MediaDeviceModel> devices)
		{
			var oldDevices = CachedMediaDevices.Where(q => devices.FirstOrDefault(qq => qq.DeviceId == q.DeviceId) == null);
			oldDevices.ToList().ForEach(oldDevice =>
			{
				// If the departed device is the held one, it is dropped and flagged so the MTP
				// helpers stop reading from it.
				if (oldDevice.DeviceId == Device?.DeviceId)
				{
					DeviceRemoved = true;
					Device = null;
				}
				
				DeviceDisconnected?.Invoke(oldDevice);
				CachedMediaDevices.Remove(oldDevice);
			});
		}

		private void CheckDeletedDevice()
		{
			var isDeviceRemoved = CachedMediaDevices.FirstOrDefault(q => q.DeviceId == Device.DeviceId) == null;
			if (isDeviceRemoved)
				DeviceRemoved = true;
		}
	}
}
