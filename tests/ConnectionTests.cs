/*
 * Checks how controllers are found, opened, initialised and closed, using its own wrapper instead
 * of the OpenController base, and how failures are reported. The driver must list exactly two
 * controllers with distinct serials, which can be opened by serial or by index, each with its own
 * handle. A failed call returns its code, GetLastError repeats that code later, and a closed
 * handle is refused as invalid.
 */
using System;
using System.Text;
using HLC2DllConnect;
using Xunit;
using static HLC2DllConnect.HLC2DllWrapper;

// The stand-in driver keeps one state per simulated controller for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HLC2DllConnect.Tests
{
	public class ConnectionTests
	{
		private readonly HLC2DllWrapper wrapper = new HLC2DllWrapper();

		[Fact]
		public void FindsOpensInitialisesAndClosesBothControllers()
		{
			uint count = 0;
			Assert.Equal(0u, wrapper.HLC2_GetCount(ref count));
			// With exactly two controllers, index 2 is the first index out of range in the tests
			// below.
			Assert.Equal(2u, count);
			StringBuilder first = new StringBuilder(32), second = new StringBuilder(32);
			Assert.Equal(0u, wrapper.HLC2_GetSerialNumber(0, first));
			Assert.Equal(0u, wrapper.HLC2_GetSerialNumber(1, second));
			Assert.NotEqual("", first.ToString());
			Assert.NotEqual(first.ToString(), second.ToString());

			IntPtr bySerial = IntPtr.Zero, byIndex = IntPtr.Zero;
			Assert.Equal(0u, wrapper.HLC2_Open(ref bySerial, first));
			Assert.Equal(0u, wrapper.HLC2_OpenByIndex(1, ref byIndex));
			Assert.NotEqual(IntPtr.Zero, bySerial);
			Assert.NotEqual(bySerial, byIndex);
			Assert.Equal(0u, wrapper.HLC2_Init(bySerial));
			Assert.Equal(0u, wrapper.HLC2_Init(byIndex));
			Assert.Equal(0u, wrapper.HLC2_Close(bySerial));
			Assert.Equal(0u, wrapper.HLC2_Close(byIndex));
		}

		[Fact]
		public void LastErrorReportsTheCodeOfTheLastFailedCall()
		{
			uint code = 0;
			Assert.Equal((uint)HLC2_INVALID_HANDLE, wrapper.HLC2_Init(IntPtr.Zero));
			Assert.Equal(0u, wrapper.HLC2_GetLastError(ref code));
			Assert.Equal((uint)HLC2_INVALID_HANDLE, code);

			IntPtr handle = IntPtr.Zero;
			Assert.Equal((uint)HLC2_DEVICE_NOT_FOUND, wrapper.HLC2_OpenByIndex(5, ref handle));
			// GetCount succeeds between the failed open and GetLastError, showing that a
			// successful call does not clear the last error code.
			Assert.Equal(0u, wrapper.HLC2_GetCount(ref code));
			Assert.Equal(0u, wrapper.HLC2_GetLastError(ref code));
			Assert.Equal((uint)HLC2_DEVICE_NOT_FOUND, code);
		}

		[Fact]
		public void UnknownDevicesAndClosedHandlesAreRefused()
		{
			IntPtr handle = IntPtr.Zero;
			StringBuilder serial = new StringBuilder(32);
			Assert.Equal((uint)HLC2_DEVICE_NOT_FOUND, wrapper.HLC2_Open(ref handle, new StringBuilder("NO-SUCH")));
			Assert.Equal((uint)HLC2_DEVICE_NOT_FOUND, wrapper.HLC2_OpenByIndex(2, ref handle));
			Assert.Equal((uint)HLC2_DEVICE_NOT_FOUND, wrapper.HLC2_GetSerialNumber(2, serial));

			Assert.Equal(0u, wrapper.HLC2_OpenByIndex(0, ref handle));
			Assert.Equal(0u, wrapper.HLC2_Close(handle));
			// After Close, the same handle value is refused by Init and by a second Close.
			Assert.Equal((uint)HLC2_INVALID_HANDLE, wrapper.HLC2_Init(handle));
			Assert.Equal((uint)HLC2_INVALID_HANDLE, wrapper.HLC2_Close(handle));
		}
	}
}
