/*
 * Contract for tracking media devices. Init takes two provider functions, one for MediaDeviceModel
 * values and one for raw MediaDevice values. Start is synchronous, while Stop returns a Task to
 * await. Lookup by device ID comes in both forms, and DeviceRemoved is a settable flag.
 */
using System;
using System.Collections.Generic;
using MediaDevices;
using System.Threading.Tasks;
using mirovan.SecGate.Core.Models.MediaDevices;

namespace mirovan.SecGate.Core.Helpers
{
    public interface IMediaDeviceHelper
    {
        MediaDevice Device { get; }
        void SetPersistentMediaDeviceByDeviceId(string deviceId);
        MediaDevice GetOriginalMediaDeviceByDeviceId(string deviceId);
        MediaDeviceModel GetMediaDeviceByDeviceId(string deviceId);
        event Action<MediaDeviceViewModel> DeviceConnected;
        event Action<MediaDeviceViewModel> DeviceDisconnected;
        void Init(Func<IEnumerable<MediaDeviceModel>> getDevices, Func<IEnumerable<MediaDevice>> getOriginalDevices);
        void Start();
        Task Stop();
        bool DeviceRemoved { get; set; }
    }
}
