using System;
using System.Globalization;
using HLC2DllConnect;
using Xunit;

namespace HLC2DllConnect.Tests
{
	/// <summary>
	/// Opens the first controller and initialises it before each test, and closes it after.
	/// </summary>
	public abstract class OpenController : IDisposable
	{
		protected delegate uint UnitSetting<T>(IntPtr hlc2Handle, uint unit, uint io, ref T value, byte bccFlg);
		protected delegate uint Setting(IntPtr hlc2Handle, uint io, ref uint value, byte bccFlg);

		protected readonly HLC2DllWrapper wrapper = new HLC2DllWrapper();
		protected IntPtr handle = IntPtr.Zero;

		protected OpenController()
		{
			Assert.Equal(0u, wrapper.HLC2_OpenByIndex(0, ref handle));
			Assert.Equal(0u, wrapper.HLC2_Init(handle));
		}

		public void Dispose()
		{
			wrapper.HLC2_Close(handle);
		}

		/// <summary>A setting that takes no head or output, as one of unit 0.</summary>
		protected static UnitSetting<uint> Single(Setting setting)
		{
			return (IntPtr h, uint unit, uint io, ref uint value, byte bcc) => setting(h, io, ref value, bcc);
		}

		/// <summary>
		/// Writes valueOf(i, unit) to every setting i on each unit (head or output), then reads them
		/// all back: each setting keeps its own value on each unit.
		/// </summary>
		protected void ReadsBackWhatItWrites<T>(uint units, Func<int, uint, T> valueOf, params UnitSetting<T>[] settings)
		{
			for (uint unit = 0; unit < units; unit++)
			{
				for (int i = 0; i < settings.Length; i++)
				{
					T value = valueOf(i, unit);
					Assert.Equal(0u, settings[i](handle, unit, 1, ref value, 0));
				}
			}
			for (uint unit = 0; unit < units; unit++)
			{
				for (int i = 0; i < settings.Length; i++)
				{
					T value = default(T);
					Assert.Equal(0u, settings[i](handle, unit, 0, ref value, 0));
					Assert.Equal(valueOf(i, unit), value);
				}
			}
		}

		/// <summary>Runs check under a culture that writes decimals with ',' and groups digits with '.'.</summary>
		protected static void WithCommaDecimals(Action check)
		{
			CultureInfo before = CultureInfo.CurrentCulture;
			CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
			comma.NumberFormat.NumberDecimalSeparator = ",";
			comma.NumberFormat.NumberGroupSeparator = ".";
			CultureInfo.CurrentCulture = comma;
			try
			{
				check();
			}
			finally
			{
				CultureInfo.CurrentCulture = before;
			}
		}

		protected static uint Whole(int i, uint unit)
		{
			return (uint)(i + 1 + 100 * unit);
		}

		protected static double Fraction(int i, uint unit)
		{
			return 1.25 * (i + 1) - 100 * unit;
		}
	}
}
