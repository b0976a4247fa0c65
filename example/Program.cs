using System;
using System.Text;
using HLC2DllConnect;

// The library's example: lists the controllers, opens the first by its serial number,
// initialises it, sets OUT1's offset and reads it back, and closes it, printing each code the driver returns.
class Program
{
	static string Code(uint ret)
	{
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
			serials[i] = new StringBuilder(32);
			Console.WriteLine("GetSerialNumber(" + i + "): " + Code(wrapper.HLC2_GetSerialNumber(i, serials[i])) + ", serial: " + serials[i]);
		}

		IntPtr handle = IntPtr.Zero;
		Console.WriteLine("Open(" + serials[0] + "): " + Code(wrapper.HLC2_Open(ref handle, serials[0])));
		Console.WriteLine("Init: " + Code(wrapper.HLC2_Init(handle)));
		double offset = 0.5;
		Console.WriteLine("OUT1 offset set to " + offset + ": " + Code(wrapper.HLC2_OutOffsetInput(handle, 0, 1, ref offset, 0)));
		offset = 0;
		Console.WriteLine("OUT1 offset read: " + Code(wrapper.HLC2_OutOffsetInput(handle, 0, 0, ref offset, 0)) + ", " + offset);
		Console.WriteLine("Close: " + Code(wrapper.HLC2_Close(handle)));
	}
}
