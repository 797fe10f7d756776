/*
 * Drives the machine modules through status changes and checks what each reports: recovery
 * attempts, readiness, the clearing of per-module state on reset, the users of a shared stick or
 * share, and the system-load timeout. Each test builds its own module, so no state carries over
 * between tests.
 */
using System.Threading;
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using mirovan.SecGate.Core.Models.DomainModels.MachineModules;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class MachineModuleTests
	{
		/// <summary>
		/// Sets _systemLoadMaxTime to 0, so a reset is past the maximum as soon as any time has
		/// passed.
		/// </summary>
		private class QuickLoadModule : VmWareEsxMachineModile
		{
			public QuickLoadModule() : base(1)
			{
				_systemLoadMaxTime = 0;
			}
		}

		[Fact]
		public void BaseModuleSpendsAndRestoresRecoveryAttempts()
		{
			// Given two recovery attempts, two resets leave one.
			var module = new VmWareEsxMachineModile(2);

			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			Assert.Equal(1, module.NumberOfRecoveryAttempt);
			Assert.True(module.IsLifeMachine());

			module.UpdateMachineModuleStatus(MachineModuleStatus.Error);
			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);
			// In Error, a ReadyToWork update is ignored. Only after a further Resetting does
			// ReadyToWork take effect, and it then restores both attempts.
			Assert.Equal(MachineModuleStatus.Error, module.MachineModuleStatus);
			Assert.False(module.IsLifeMachine());
			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			Assert.False(module.IsAttemptRestore());

			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);
			Assert.Equal(2, module.NumberOfRecoveryAttempt);
			Assert.True(module.IsReadyToWork());
			// A module flagged for reset is not ready, even while its status is ReadyToWork.
			module.SetResetModule(true);
			Assert.False(module.IsReadyToWork());

			module.SetDataSize(10);
			// ReInitModule returns the status to Undefined, the data size to 0 and the reset flag
			// to false.
			module.ReInitModule();
			Assert.Equal(MachineModuleStatus.Undefined, module.MachineModuleStatus);
			Assert.Equal((0L, false), (module.DataSizeOnModule, module.IsResetModule));
		}

		[Fact]
		public void AvScannerIsReadyOnlyAfterReadyToWork()
		{
			var module = new AvScanerMachineModule("AvScanner1", 3);
			Assert.False(module.IsRequaredModule);

			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);
			Assert.True(module.IsReadyToWork());
			// A running scan makes the scanner not ready. A reset then clears both the scanner
			// status and the mount status.
			module.SetAvScanerStaus(AvScanerStaus.ScanRunning);
			Assert.False(module.IsReadyToWork());

			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			Assert.Equal((AvScanerStaus.Undefined, DestinationFolderStatus.Unmounted), (module.AvScanerStaus, module.DestinationFolderMountStatus));
		}

		[Fact]
		public void OdroidBoardReadyToWorkAndReset()
		{
			var module = new CleanOdroidMachineModule(3);

			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);
			Assert.True(module.IsReadyToWork());
			module.SetCopyOperationStatus(CopyOperationStatus.CopyRunning);
			Assert.True(module.IsDataCopying());
			Assert.False(module.IsReadyToWork());

			// The formatted flag is set directly so the test can see the reset clear it, along
			// with the mount status, copy status and file system type.
			module._isUsbFormatted = true;
			module.SetFileSystemType("FAT32");
			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			Assert.False(module.IsUsbFormatted());
			Assert.Equal((UsbStatus.Undefined, CopyOperationStatus.Undefined, ""), (module.UsbMountStatus, module.CopyOperationStatus, module.FileSystemType));
		}

		[Fact]
		public void DirtyBoardIsNotReadyWhileAMachineUsesItsStick()
		{
			var module = new DirtyOdroidMachineModule(3);
			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);

			module.AddMachineUsedUsbStick("AvScanner1");
			// The same machine added twice is held once, so a single removal frees the stick.
			module.AddMachineUsedUsbStick("AvScanner1");
			Assert.False(module.IsReadyToWork());

			module.RemoveMachineUsedUsbStick("AvScanner1");
			Assert.True(module.IsReadyToWork());
		}

		[Fact]
		public void ShareListsItsUsersAndCopiedDataBlocksReadiness()
		{
			var module = new ShareMachineModule(3);
			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);

			module.AddMachineUsedShare("AvScanner1");
			module.AddMachineUsedShare("AvScanner1");
			Assert.EndsWith("ShareInUse:1", module.ToString());
			Assert.False(module.IsReadyToWork());

			// CopyData keeps the share not ready until a Starting then ReadyToWork cycle, which
			// also empties its user list.
			module.CopyData();
			Assert.False(module.IsReadyToWork());
			module.UpdateMachineModuleStatus(MachineModuleStatus.Starting);
			module.UpdateMachineModuleStatus(MachineModuleStatus.ReadyToWork);
			Assert.True(module.IsReadyToWork());
			Assert.EndsWith("ShareInUse:0", module.ToString());
		}

		[Fact]
		public void SystemLoadIsTooLongOnlyWhileResettingPastTheMaximum()
		{
			var module = new VmWareEsxMachineModile(3);
			// Nothing counts as too long before a reset, nor right after one under the default
			// maximum.
			Assert.False(module.IsToLongSystemLoad());
			module.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			Assert.False(module.IsToLongSystemLoad());

			var quick = new QuickLoadModule();
			Assert.False(quick.IsToLongSystemLoad());
			quick.UpdateMachineModuleStatus(MachineModuleStatus.Resetting);
			// Waits 20 ms so that the elapsed time is above the zero maximum.
			Thread.Sleep(20);
			Assert.True(quick.IsToLongSystemLoad());
		}
	}
}
