/*
 * The handle set by Open is passed to every later call until Close. The serial array sized by
 * GetCount supplies the serial that Open uses, so if no controller is found, serials[0] throws.
 * Each return code goes through Code and is only printed, so the run carries on past a failed
 * call. Offset, points and status are passed by ref: io 1 sends the value in, and io 0 has the
 * driver write the current setting back into it.
 */
using System;
using System.Text;
using HLC2DllConnect;

// The library's example: lists the controllers, opens the first by its serial number and
// initialises it, sets OUT1's offset and reads it back, prints both outputs' values and
// judgements, runs a short buffering and prints its points, and closes it, printing each code
// the driver returns.
class Program
{
	static string Code(uint ret)
	{
		// Only HLC2_OK is shown by name; any other return is printed as its number.
		return ret == HLC2DllWrapper.HLC2_OK ? "HLC2_OK" : "error " + ret;
	}

	static void Main()
	{
		HLC2DllWrapper wrapper = new HLC2DllWrapper();
		uint count = 0;
		Console.WriteLine("GetCount: " + Code(wrapper.HLC2_GetCount(ref count)) + ", controllers: " + count);
		StringBuilder[] serials = new StringBuilder[count];
		for (uint i = 0; i < count; i++)
		{
			// Each serial gets its own StringBuilder with capacity 32, which the driver fills in
			// place.
			serials[i] = new StringBuilder(32);
			Console.WriteLine("GetSerialNumber(" + i + "): " + Code(wrapper.HLC2_GetSerialNumber(i, serials[i])) + ", serial: " + serials[i]);
		}

		IntPtr handle = IntPtr.Zero;
		Console.WriteLine("Open(" + serials[0] + "): " + Code(wrapper.HLC2_Open(ref handle, serials[0])));
		Console.WriteLine("Init: " + Code(wrapper.HLC2_Init(handle)));
		double offset = 0.5;
		Console.WriteLine("OUT1 offset set to " + offset + ": " + Code(wrapper.HLC2_OutOffsetInput(handle, 0, 1, ref offset, 0)));
		// Zeroed so that the value printed next can only come from the driver's read-back, not
		// from the 0.5 written above.
		offset = 0;
		Console.WriteLine("OUT1 offset read: " + Code(wrapper.HLC2_OutOffsetInput(handle, 0, 0, ref offset, 0)) + ", " + offset);
		// The caller allocates the array the driver fills, with one entry for each of the two
		// outputs.
		HLC2DllWrapper.WRAP_HLC2_OUTALL_DATA all = new HLC2DllWrapper.WRAP_HLC2_OUTALL_DATA { OutDataWrap = new HLC2DllWrapper.WRAP_HLC2_OUT_DATA[2] };
		Console.WriteLine("GetOutAll: " + Code(wrapper.HLC2_GetOutAll(handle, ref all, 0)));
		foreach (HLC2DllWrapper.WRAP_HLC2_OUT_DATA data in all.OutDataWrap)
		{
			// Flags are tested in the order alarm, HI, LO, GO, so an alarm hides any other
			// judgement, and a value with no flag set prints no label.
			Console.WriteLine("  value " + data.numeric + (data.alarmOut == 1 ? " ALARM" : data.highOut == 1 ? " HI" : data.lowOut == 1 ? " LO" : data.goOut == 1 ? " GO" : ""));
		}
		// Status 1 asks ExecBuffering to start, and points is the count BufferStoreNum stores.
		uint points = 5, status = 1;
		Console.WriteLine("BufferStoreNum " + points + ": " + Code(wrapper.HLC2_BufferStoreNum(handle, 1, ref points, 0)));
		Console.WriteLine("ExecBuffering start: " + Code(wrapper.HLC2_ExecBuffering(handle, 1, ref status, 0)));
		// Points are numbered from 1, so topPoint 1 to endPoint 5 spans five values, matching
		// getData's length.
		HLC2DllWrapper.WRAP_HLC2_BUFFERNORMAL buffer = new HLC2DllWrapper.WRAP_HLC2_BUFFERNORMAL { topPoint = 1, endPoint = points, getData = new double[points] };
		Console.WriteLine("GetBufferDataNormal OUT1: " + Code(wrapper.HLC2_GetBufferDataNormal(handle, 0, ref buffer, 0)) + ", points: " + string.Join(" ", buffer.getData));
		// Status 0 stops the buffering that status 1 started.
		status = 0;
		Console.WriteLine("ExecBuffering stop: " + Code(wrapper.HLC2_ExecBuffering(handle, 1, ref status, 0)));
		Console.WriteLine("Close: " + Code(wrapper.HLC2_Close(handle)));
	}
}
