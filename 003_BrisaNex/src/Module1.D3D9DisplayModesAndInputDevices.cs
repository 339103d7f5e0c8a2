using System.Runtime.InteropServices;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

/// <summary>
/// A module 1.
/// </summary>
unsafe internal partial class Module1 {
	/// <param name="a">A D3D9Enum pointer.</param>
	/// <param name="adapterOrdinal">An uint.</param>
	/// <param name="deviceType">An int.</param>
	/// <param name="backBufferFormat">An int.</param>
	/// <param name="isWindowed">A bool.</param>
	/// <returns>A D3D9AdapterInfo.DeviceCombo pointer.</returns>
	internal static unsafe Iron.D3D9AdapterInfo.DeviceCombo* aogc(Iron.D3D9Enum* a, uint adapterOrdinal, int deviceType, int backBufferFormat, [MarshalAs(UnmanagedType.U1)] bool isWindowed) {
		Iron.D3D9AdapterInfo* d3D9AdapterInfo;
		Iron.D3D9AdapterInfo.DeviceCombo* deviceCombo;
		Iron.D3D9AdapterInfo.DeviceCombo* result = null;
		// A null adapter info leaves result null, and callers get null for an unknown adapter
		// ordinal.
		d3D9AdapterInfo = aogb(a, adapterOrdinal);
		if (d3D9AdapterInfo != null) {
			// Scans every device-type entry of the adapter. The break below exits only the inner
			// loop, so when several entries share the device type, a match in a later entry
			// replaces an earlier result.
			for (int i = 0; i < aolb((Iron.ie*)((nint)d3D9AdapterInfo + 1124)); i = i + 1) {
				if (*(int*)aolc((Iron.ie*)((nint)d3D9AdapterInfo + 1124), i) == deviceType) {
					for (int j = 0; j < aokp((Iron.hu*)((nint)aolc((Iron.ie*)((nint)d3D9AdapterInfo + 1124), i) + 308)); j = j + 1) {
						deviceCombo = aokq((Iron.hu*)((nint)aolc((Iron.ie*)((nint)d3D9AdapterInfo + 1124), i) + 308), j);
						// A combo matches only when both the back buffer format at offset 4 and
						// the windowed flag at offset 8 agree. The flag is stored as one byte, 1
						// or 0, so the bool is converted before comparing.
						if (*(int*)((nint)deviceCombo + 4) == backBufferFormat && *(byte*)((nint)deviceCombo + 8) == (isWindowed ? 1 : 0)) {
							result = deviceCombo;
							break;
						}
					}
				}
			}
		}
		return result;
	}

	/// <param name="combo">A D3D9AdapterInfo.DeviceCombo pointer.</param>
	/// <param name="adapterDesktopDisplayMode">A D3DDISPLAYMODE pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoge(Iron.D3D9AdapterInfo.DeviceCombo* combo, _D3DDISPLAYMODE* adapterDesktopDisplayMode) {
		bool result = true;
		// Only windowed combos are constrained. A windowed back buffer must use the same format as
		// the desktop mode, read at offset 12 of the display mode. Full-screen combos always pass.
		if (*(byte*)((nint)combo + 8) != 0) {
			result = (byte)(*(int*)combo == *(int*)((nint)adapterDesktopDisplayMode + 12) ? 1 : 0) != 0;
		}
		return result;
	}

	/// <param name="desiredFormat">An int.</param>
	/// <param name="actualFormat">An int.</param>
	/// <param name="maxWeight">A float.</param>
	/// <returns>A float.</returns>
	internal static float aogg(int desiredFormat, int actualFormat, float maxWeight) {
		float position, y;
		int position2;
		float result;
		if (actualFormat == desiredFormat) {
			result = maxWeight;
		} else {
			position2 = aofn(desiredFormat);
			// If the two formats differ, the weight is 0.9 minus anok of the difference in aofn
			// values, divided by aofn of the desired format. For example, with aofn values of 32
			// and 16 and anok of the difference equal to 16, the weight is 0.9 - 16/32 = 0.4,
			// giving 0.4 * maxWeight. Only an exact match reaches the full maxWeight. All operands
			// are float, so a zero aofn for the desired format gives infinity or NaN rather than
			// an exception.
			y = (float)(0.8999999761581421 - (double)(float)anok(position2 - aofn(actualFormat)) / (double)(float)position2);
			// Negative weights are clamped to zero, so a poor match never lowers a combined score
			// below what it would be without this term. A NaN y fails this test and is passed
			// through unchanged.
			if (0d > y) {
				position = 0f;
			} else {
				position = y;
			}
			result = (float)((double)position * (double)maxWeight);
		}
		return result;
	}

	/// <param name="a">A pointer.</param>
	/// <param name="pFunctor">A function pointer.</param>
	internal static unsafe void aogp(Iron.DirectInput* a, Iron.DirectInput.UpdateFunctor* pFunctor) {
		// The three updates run before the counter at offset 0 is incremented, so aogr reports how
		// many full update passes have completed.
		aohd(a, pFunctor);
		aohe(a, pFunctor);
		aohf(a, pFunctor);
		*(int*)a += 1;
	}

	/// <summary>
	/// The aogr.
	/// </summary>
	internal static unsafe int aogr(Iron.DirectInput* a) {
		return *(int*)a;
	}

	/// <param name="a">A pointer.</param>
	/// <returns>A boolean.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aogs(Iron.DirectInput* a) {
		int result;
		if (*(int*)((nint)a + 16) == 0) result = 0; else result = 1;
		return (byte)result != 0;
	}

	/// <summary>
	/// The aogt.
	/// </summary>
	internal static unsafe void aogt(Iron.DirectInput* a) {
		*(sbyte*)((nint)a + 568) = 1;
	}

	/// <param name="a">A DirectInput pointer.</param>
	/// <returns>A boolean.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aogu(Iron.DirectInput* a) {
		int result;
		// True if either of the two state bytes equals exactly 1. Any other nonzero value counts
		// as not set.
		if (*(byte*)((nint)a + 76) != 1 && *(byte*)((nint)a + 204) != 1) result = 0; else result = 1;
		return (byte)result != 0;
	}

	/// <param name="a">A DirectInput pointer.</param>
	/// <returns>A boolean.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aogv(Iron.DirectInput* a) {
		int result;
		if (*(byte*)((nint)a + 49) != 1 && *(byte*)((nint)a + 177) != 1) result = 0; else result = 1;
		return (byte)result != 0;
	}

	/// <param name="a">A DirectInput pointer.</param>
	/// <returns>A boolean.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aogw(Iron.DirectInput* a) {
		int result;
		if (*(byte*)((nint)a + 62) != 1 && *(byte*)((nint)a + 74) != 1) result = 0; else result = 1;
		return (byte)result != 0;
	}


	/// <summary>
	/// The aohs.
	/// </summary>
	internal static unsafe void aohs(Iron.XInputSystem* a) {
		aoie(a);
	}

	/// <summary>
	/// The aohw.
	/// </summary>
	internal static unsafe void aohw(Iron.XInputSystem* a, uint wParam) {
		// 1 sets the flag at offset 228. 0 clears it and then calls aoie, but only if it was set.
		// Any other value is ignored.
		if (wParam == 1u) {
			if (*(byte*)((nint)a + 228) == 0) {
				*(sbyte*)((nint)a + 228) = 1;
			}
		} else if (wParam == 0u && *(byte*)((nint)a + 228) != 0) {
			*(sbyte*)((nint)a + 228) = 0;
			aoie(a);
		}
	}

	/// <param name="a">A XInputSystem pointer.</param>
	/// <param name="gamePadIndex">An int.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aohx(Iron.XInputSystem* a, int gamePadIndex) {
		return *(byte*)aolz((Iron.kv*)a, gamePadIndex) != 0;
	}

	/// <param name="a">A XInputSystem pointer.</param>
	/// <param name="padX">An int pointer.</param>
	/// <param name="padY">An int pointer.</param>
	/// <param name="state">An XINPUT_STATE pointer.</param>
	internal static unsafe void aohz(Iron.XInputSystem* a, int* padX, int* padY, _XINPUT_STATE* state) {
		*padX = 0;
		*padY = 0;
		int i = 0;
		if (0 < aomg((Iron.wu*)((nint)a + 84))) {
			Iron.XInputSystem.PadButtonMask* padButtonMask;
			// The button word starts 4 bytes into the state.
			_XINPUT_STATE* ptr = (_XINPUT_STATE*)((nint)state + 4);

			do {
				padButtonMask = aomh((Iron.wu*)((nint)a + 84), i);
				int result;
				// Each mask whose bits overlap the button word adds its x and y offsets, so
				// pressed directions sum. With no entries, or none matching, both outputs stay 0.
				if ((*(ushort*)ptr & *(int*)padButtonMask) == 0) result = 0; else result = 1;
				if ((byte)result != 0) {
					*padX = *padX + *(int*)((nint)aomh((Iron.wu*)((nint)a + 84), i) + 4);
					*padY = *padY + *(int*)((nint)aomh((Iron.wu*)((nint)a + 84), i) + 8);
				}
				i = i + 1;
			} while (i < aomg((Iron.wu*)((nint)a + 84)));
		}
	}

	/// <param name="x">A short pointer.</param>
	/// <param name="y">A short pointer.</param>
	/// <param name="threshold">An int.</param>
	internal static unsafe void aoia(Iron.XInputSystem* a, short* x, short* y, int threshold) {
		short pad;
		int v5;
		short v7 = *x;
		// Both axes are zeroed only when each lies strictly inside (-threshold, threshold), so the
		// dead zone is a square. For threshold 1000, (100, -200) becomes (0, 0). (1500, 10) is
		// kept whole, including its small y.
		if (v7 < threshold) {
			v5 = -threshold;
			if (v7 > v5) {
				pad = *y;
				if (pad < threshold && pad > v5) {
					*x = 0;
					*y = 0;

				}
			}
		}
	}

	/// <param name="x">The pointer to  byte.</param>
	/// <param name="threshold">An int.</param>
	internal static unsafe void aoib(Iron.XInputSystem* a, byte* x, int threshold) {
		byte pad = *x;
		// A byte is never negative, so for a positive threshold only values below threshold are
		// zeroed.
		if (pad < threshold && pad > -threshold) {
			*(sbyte*)x = 0;
		}
	}

	/// <param name="x">A short.</param>
	/// <returns>A float.</returns>
	internal static unsafe float aoic(Iron.XInputSystem* a, short x) {
		// Dividing by 32767 maps 32767 to 1.0. -32768 maps to about -1.00003, just outside -1.
		return (float)(x / 32767d);
	}

	/// <param name="x">A byte.</param>
	/// <returns>A float.</returns>
	internal static unsafe float aoid(Iron.XInputSystem* a, byte x) {
		// Maps 0 to 255 onto 0.0 to 1.0.
		return (float)((uint)x / 255d);
	}

	/// <param name="a">A XInputSystem pointer.</param>
	internal static unsafe void aoie(Iron.XInputSystem* a) {
		uint num = 4u;
		do {
			aohu(a, 0, 0f, 0f);
			num -= 1u;
		} while (num > 0u);
	}

	/// <param name="_X">A PadButtonMask pointer.</param>
	/// <returns>A PadButtonMask.</returns>
	internal static unsafe Iron.XInputSystem.PadButtonMask* aoif(Iron.XInputSystem.PadButtonMask* _X) {
		*(int*)_X = 0;
		*(int*)((nint)_X + 4) = 0;
		*(int*)((nint)_X + 8) = 0;
		return _X;
	}

	/// <param name="a">A PadButtonMask pointer.</param>
	/// <param name="mask">An uint.</param>
	/// <param name="x">An int.</param>
	/// <param name="y">An int.</param>
	/// <returns>A PadButtonMask.</returns>
	internal static unsafe Iron.XInputSystem.PadButtonMask* aoif(Iron.XInputSystem.PadButtonMask* a, uint mask, int x, int y) {
		*(int*)a = (int)mask;
		*(int*)((nint)a + 4) = x;
		*(int*)((nint)a + 8) = y;
		return a;
	}

	/// <param name="a">A MultiSampleTypeList pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoik(Iron.MultiSampleTypeList* a) {
		// True only when atcf returns exactly 1.
		return (byte)(atcf((Iron.TextList*)((nint)a + 116)) == 1 ? 1 : 0) != 0;
	}

	/// <param name="a">A MultiSampleTypeList pointer.</param>
	internal static unsafe void aoin(Iron.MultiSampleTypeList* a) {
		// -1 means no stored selection, and the list is then only cleared. Otherwise it is cleared
		// first and the stored index is reselected, so only that entry is selected afterwards.
		if (*(int*)((nint)a + 512) != -1) {
			Iron.MultiSampleTypeList* listBoxText = (Iron.MultiSampleTypeList*)((nint)a + 116);
			atce((Iron.TextList*)listBoxText);
			atcc((Iron.TextList*)listBoxText, *(int*)((nint)a + 512), true);
		} else {
			atce((Iron.TextList*)((nint)a + 116));
		}
	}

	/// <param name="a">A MultiSampleTypeList pointer.</param>
	internal static unsafe void aoio(Iron.MultiSampleTypeList* a) {
		// Steps back 112 bytes to the enclosing object before calling aoim, so this must be given
		// the inner pointer, not the object itself.
		aoim((Iron.MultiSampleTypeList*)((nint)a - 112));
	}


	/// <param name="a">The pointer to  MultiSampleTypeList.</param>
	internal static unsafe void aoip(Iron.MultiSampleTypeList* a) {

	}

	/// <param name="a">The pointer to  MultiSampleTypeList.</param>
	internal static unsafe void aoiq(Iron.MultiSampleTypeList* a) {

	}

	/// <param name="a">The pointer to  MultiSampleTypeList.</param>
	internal static unsafe void aoir(Iron.MultiSampleTypeList* a) {

	}

	/// <summary>
	/// The aois.
	/// </summary>
	internal static unsafe void aois(Iron.MultiSampleTypeList* a) {
		atdk((Iron.Window*)((nint)a + 116), atdl((Iron.Window*)a));
	}

	/// <param name="a">A MultiSampleTypeList pointer.</param>
	/// <param name="gamePadInput">A GamePadInput pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoit(Iron.MultiSampleTypeList* a, Iron.GamePadInput* gamePadInput) {
		return false;
	}

	/// <param name="a">A RefreshRateList pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoix(Iron.RefreshRateList* a) {
		return (byte)(atcf((Iron.TextList*)((nint)a + 116)) == 1 ? 1 : 0) != 0;
	}

	/// <param name="a">A RefreshRateList pointer.</param>
	internal static unsafe void aoja(Iron.RefreshRateList* a) {
		if (*(int*)((nint)a + 512) != -1) {
			Iron.RefreshRateList* listBoxText = (Iron.RefreshRateList*)((nint)a + 116);
			atce((Iron.TextList*)listBoxText);
			atcc((Iron.TextList*)listBoxText, *(int*)((nint)a + 512), true);
		} else {
			atce((Iron.TextList*)((nint)a + 116));
		}
	}

	/// <param name="a">A RefreshRateList pointer.</param>
	internal static unsafe void aojb(Iron.RefreshRateList* a) {
		// Steps back 112 bytes to the enclosing object, as in the multisample list.
		aoiz((Iron.RefreshRateList*)((nint)a - 112));
	}


	/// <param name="a">The pointer to  RefreshRateList.</param>
	internal static unsafe void aojc(Iron.RefreshRateList* a) {

	}

	/// <param name="a">The pointer to  RefreshRateList.</param>
	internal static unsafe void aojd(Iron.RefreshRateList* a) {

	}

	/// <param name="a">The pointer to  RefreshRateList.</param>
	internal static unsafe void aoje(Iron.RefreshRateList* a) {

	}

	/// <summary>
	/// The aojf.
	/// </summary>
	internal static unsafe void aojf(Iron.RefreshRateList* a) {
		atdk((Iron.Window*)((nint)a + 116), atdl((Iron.Window*)a));
	}

	/// <param name="a">A RefreshRateList pointer.</param>
	/// <param name="gamePadInput">A GamePadInput pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aojg(Iron.RefreshRateList* a, Iron.GamePadInput* gamePadInput) {
		return false;
	}

	/// <param name="a">The pointer to  ResolutionList.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aojk(Iron.ResolutionList* a) {
		return (byte)(atcf((Iron.TextList*)((nint)a + 116)) == 1 ? 1 : 0) != 0;
	}

	/// <param name="a">A ResolutionList pointer.</param>
	internal static unsafe void aojo(Iron.ResolutionList* a) {
		if (*(int*)((nint)a + 512) != -1) {
			Iron.ResolutionList* listBoxText = (Iron.ResolutionList*)((nint)a + 116);
			atce((Iron.TextList*)listBoxText);
			atcc((Iron.TextList*)listBoxText, *(int*)((nint)a + 512), true);
		} else {
			atce((Iron.TextList*)((nint)a + 116));
		}
	}

	/// <param name="a">A ResolutionList pointer.</param>
	internal static unsafe void aojp(Iron.ResolutionList* a) {
		// Steps back 112 bytes to the enclosing object, as in the other lists.
		aojn((Iron.ResolutionList*)((nint)a - 112));
	}


	/// <param name="a">The pointer to  ResolutionList.</param>
	internal static unsafe void aojq(Iron.ResolutionList* a) {

	}

	/// <param name="a">The pointer to  ResolutionList.</param>
	internal static unsafe void aojr(Iron.ResolutionList* a) {

	}

	/// <param name="a">The pointer to  ResolutionList.</param>
	internal static unsafe void aojs(Iron.ResolutionList* a) {

	}

	/// <summary>
	/// The aojt.
	/// </summary>
	internal static unsafe void aojt(Iron.ResolutionList* a) {
		atdk((Iron.Window*)((nint)a + 116), atdl((Iron.Window*)a));
	}


	/// <param name="a">A ResolutionList pointer.</param>
	/// <param name="gamePadInput">A GamePadInput pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoju(Iron.ResolutionList* a, Iron.GamePadInput* gamePadInput) {
		return false;
	}

	/// <param name="a">A list pointer.</param>
	internal static unsafe void aojw(Iron.ht* a) {

	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aojx(Iron.ht* a) {
		return *(int*)a;
	}

	/// <param name="a">A list pointer.</param>
	/// <param name="data">An int pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aokc(Iron.ht* a, int* data) {
		int result;
		// True only when aont returns a position other than the end position, that is, when data
		// is present.
		if ((nint)aont(a, data) == (nint)aons(a)) result = 0; else result = 1;
		return (byte)result != 0;
	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aokf(Iron.ib* a) {
		return *(int*)a;
	}

	/// <param name="a">A list pointer.</param>
	internal static unsafe void aokj(Iron.ic* a) {

	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aokk(Iron.ic* a) {
		return *(int*)a;
	}

	/// <param name="a">A DeviceComboList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aokp(Iron.hu* a) {
		return *(int*)((nint)a + 8);
	}


	/// <param name="a">A DeviceComboList pointer.</param>
	/// <param name="newElement">A D3D9AdapterInfo.DeviceCombo pointer.</param>
	/// <returns>A D3D9AdapterInfo.DeviceCombo pointer.</returns>
	internal static unsafe Iron.D3D9AdapterInfo.DeviceCombo* aokr(Iron.hu* a, Iron.D3D9AdapterInfo.DeviceCombo* newElement) {
		Iron.D3D9AdapterInfo.DeviceCombo* deviceCombo;
		int num = *(int*)((nint)a + 12);
		// The buffer grows when count reaches capacity, to 2n+1, so capacities run 0, 1, 3, 7 and
		// so on. Growth must happen before the slot address is taken, because the buffer may move.
		if (*(int*)((nint)a + 8) >= num) {
			aony(a, num * 2 + 1, true);
		}
		// The address is computed in 32-bit int arithmetic, so this layout assumes 32-bit
		// pointers. Each DeviceCombo slot is 1236 bytes, and count is at offset 8 with the buffer
		// at offset 4.
		deviceCombo = (Iron.D3D9AdapterInfo.DeviceCombo*)(*(int*)((nint)a + 8) * 1236 + *(int*)((nint)a + 4));
		*(int*)deviceCombo = *(int*)newElement;
		*(int*)((nint)deviceCombo + 4) = *(int*)((nint)newElement + 4);
		*(byte*)((nint)deviceCombo + 8) = *(byte*)((nint)newElement + 8);
		// The nested lists at offsets 12, 60 and 1188 are copied element by element rather than as
		// a block, so each destination keeps its own storage.
		aonr((Iron.ht*)((nint)deviceCombo + 12), (Iron.ht*)((nint)newElement + 12));
		aonv((Iron.ib*)((nint)deviceCombo + 60), (Iron.ib*)((nint)newElement + 60));
		aonw((Iron.ic*)((nint)deviceCombo + 1188), (Iron.ic*)((nint)newElement + 1188));
		*(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
		int num2 = *(int*)((nint)a + 8);
		// Returns the slot just filled, which is the last element after the increment.
		return (Iron.D3D9AdapterInfo.DeviceCombo*)(*(int*)((nint)a + 4) + num2 * 1236 - 1236);
	}

	/// <param name="a">A AdapterDisplayModeList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aoku(Iron.hv* a) {
		return *(int*)((nint)a + 8);
	}

	/// <param name="a">A AdapterDisplayModeList pointer.</param>
	/// <returns>A D3DDISPLAYMODE.</returns>
	internal static unsafe _D3DDISPLAYMODE* aokx(Iron.hv* a) {
		return (_D3DDISPLAYMODE*)*(int*)((nint)a + 4);
	}

	/// <param name="a">A AdapterDisplayModeList pointer.</param>
	/// <returns>A D3DDISPLAYMODE.</returns>
	internal static unsafe _D3DDISPLAYMODE* aoky(Iron.hv* a) {
		// Returns the one-past-last position: buffer plus count times 16 bytes.
		return (_D3DDISPLAYMODE*)(*(int*)((nint)a + 8) * 16 + *(int*)((nint)a + 4));
	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aolb(Iron.ie* a) {
		return *(int*)a;
	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aolg(Iron.hw* a) {
		return *(int*)((nint)a + 8);
	}

	/// <param name="a">A list pointer.</param>
	internal static unsafe void aolj(Iron.hw* a) {
		*(int*)((nint)a + 8) = 0;
	}

	internal static unsafe void aoll(Iron.wo* a) {

	}

	/// <param name="a">A D3D9DeviceChangeCallbackList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aolm(Iron.wo* a) {
		return *(int*)a;
	}

	/// <param name="a">A DepthStencilBufferFormatList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aols(Iron.ku* a) {
		return *(int*)((nint)a + 8);
	}

	/// <param name="a">A DepthStencilBufferFormatList pointer.</param>
	internal static unsafe void aolv(Iron.ku* a) {
		*(int*)((nint)a + 8) = 0;
	}


	/// <param name="a">A pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aoly(Iron.kv* a) {
		return 4;
	}

	/// <param name="a">A pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aomc(Iron.kw* a) {
		return 4;
	}

	/// <param name="a">A pointer.</param>
	/// <param name="loc">A pointer.</param>
	/// <returns>A pointer.</returns>
	internal static unsafe Iron.wu* aome(Iron.wu* a, Iron.FileLocation* loc) {
		*(int*)a = 0;
		int i;
		void* ptr = (void*)((nint)a + 4);
		i = 3;
		do {
			aoif((Iron.XInputSystem.PadButtonMask*)ptr);
			ptr = (void*)((nint)ptr + 12);
			i = i - 1;
		} while (i >= 0);
		return a;
	}

	/// <param name="a">A pointer.</param>
	internal static unsafe void aomf(Iron.wu* a) {

	}

	/// <param name="a">The pointer to the pad button list.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aomg(Iron.wu* a) {
		return *(int*)a;
	}

	internal static unsafe void aomk(Iron.wv* a) {

	}

	/// <param name="a">A VidModeHandleList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aoml(Iron.wv* a) {
		return *(int*)a;
	}

	/// <param name="a">A TextListBox pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aomq(Iron.xe* a) {
		return aool((Iron.xd*)((nint)a + 312));
	}

	/// <param name="a">A TextListBox pointer.</param>
	/// <param name="iItem">An int.</param>
	/// <returns>A TextListItem pointer.</returns>
	internal static unsafe Iron.TextListItem* aoms(Iron.xe* a, int iItem) {
		return aoom((Iron.xd*)((nint)a + 312), iItem);
	}

	/// <param name="begin">A D3DDISPLAYMODE pointer.</param>
	/// <param name="end">A D3DDISPLAYMODE pointer.</param>
	/// <param name="predicate">A D3D9AdapterInfo.SortDisplayModePredicate pointer.</param>
	internal static unsafe void aomt(_D3DDISPLAYMODE** begin, _D3DDISPLAYMODE** end, Iron.D3D9AdapterInfo.SortDisplayModePredicate* predicate) {
		_D3DDISPLAYMODE* v4;
		_D3DDISPLAYMODE* v3;
		Iron.D3D9AdapterInfo.SortDisplayModePredicate v5 = *predicate;
		v3 = (_D3DDISPLAYMODE*)*(int*)end;
		v4 = (_D3DDISPLAYMODE*)*(int*)begin;
		// The element count passed on is the byte span divided by 16, the size of one display
		// mode.
		aoph(v4, v3, (int)((nint)v3 - (nint)v4 >> 4), v5);
	}

	internal static unsafe void aomv(Iron.wm* a) {

	}

	/// <param name="a">A pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aomw(Iron.wm* a) {
		return *(int*)a;
	}

	internal static unsafe void aona(Iron.wn* a) {

	}

	/// <param name="a">A ModeList pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aonb(Iron.wn* a) {
		return *(int*)a;
	}

	/// <param name="a">A D3D9AdapterInfo.MultiSampleInfo pointer.</param>
	/// <param name="b">A D3D9AdapterInfo.MultiSampleInfo pointer.</param>
	/// <returns>A D3D9AdapterInfo.MultiSampleInfo pointer.</returns>
	internal static unsafe Iron.D3D9AdapterInfo.MultiSampleInfo* aone(Iron.D3D9AdapterInfo.MultiSampleInfo* a, Iron.D3D9AdapterInfo.MultiSampleInfo* b) {
		*(int*)a = *(int*)b;
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		aonr((Iron.ht*)((nint)a + 8), (Iron.ht*)((nint)b + 8));
		return a;
	}

	/// <param name="a">A D3D9AdapterInfo.DeviceCombo pointer.</param>
	/// <param name="b">A D3D9AdapterInfo.DeviceCombo pointer.</param>
	/// <returns>A D3D9AdapterInfo.DeviceCombo pointer.</returns>
	internal static unsafe Iron.D3D9AdapterInfo.DeviceCombo* aonh(Iron.D3D9AdapterInfo.DeviceCombo* a, Iron.D3D9AdapterInfo.DeviceCombo* b) {
		*(int*)a = *(int*)b;
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		*(byte*)((nint)a + 8) = *(byte*)((nint)b + 8);
		aonr((Iron.ht*)((nint)a + 12), (Iron.ht*)((nint)b + 12));
		aonv((Iron.ib*)((nint)a + 60), (Iron.ib*)((nint)b + 60));
		aonw((Iron.ic*)((nint)a + 1188), (Iron.ic*)((nint)b + 1188));
		return a;
	}

	/// <param name="a">The list pointer.</param>
	/// <param name="copy">An pointer.</param>
	/// <returns>The list pointer.</returns>
	internal static unsafe Iron.ht* aonr(Iron.ht* a, Iron.ht* copy) {
		// Self-assignment is skipped, so copying a list onto itself never reads slots while it
		// overwrites them.
		if ((nint)a != (nint)copy) {
			Iron.ht* d;
			int i;
			int num = *(int*)copy;
			*(int*)a = num;
			i = 0;
			// An empty source leaves only the zero count written.
			if (0 < num) {
				d = (Iron.ht*)((nint)a + 4);
				int num2 = (int)((nint)copy - (nint)a);
				do {
					*(int*)d = *(int*)(num2 + (nint)d);
					i = i + 1;
					d = (Iron.ht*)((nint)d + 4);
				} while (i < *(int*)a);
			}
		}
		return a;
	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int pointer.</returns>
	internal static unsafe int* aons(Iron.ht* a) {
		// This is the one-past-last position: the base, plus 4 for the count, plus count*4. aokc
		// treats a find result equal to it as not found.
		return (int*)(*(int*)a * 4 + (nint)a + 4);
	}

	/// <param name="a">The pointer to  DepthStencilBufferFormatList.</param>
	/// <param name="copy">An pointer.</param>
	/// <returns>A DepthStencilBufferFormatList pointer.</returns>
	internal static unsafe Iron.ib* aonv(Iron.ib* a, Iron.ib* copy) {
		if ((nint)a != (nint)copy) {
			Iron.ib* b;
			Iron.ib* c;
			int i;
			int num = *(int*)copy;
			*(int*)a = num;
			i = 0;
			if (0 < num) {
				c = (Iron.ib*)((nint)copy + 4);
				// Entries are 56 bytes. Within each entry, the int at 0 and the int at 4 are
				// copied directly, and the nested int list starting at 8 is copied with aonr.
				// Source and destination advance in step.
				b = (Iron.ib*)((nint)a + 8);
				int num2 = (int)((nint)copy - (nint)a);
				do {
					*(int*)((nint)b - 4) = *(int*)c;
					*(int*)b = *(int*)(num2 + (nint)b);
					aonr((Iron.ht*)((nint)b + 4), (Iron.ht*)((nint)c + 8));
					i = i + 1;
					c = (Iron.ib*)((nint)c + 56);
					b = (Iron.ib*)((nint)b + 56);
				} while (i < *(int*)a);
			}
		}
		return a;
	}

	/// <param name="a">The list pointer.</param>
	/// <param name="copy">An pointer.</param>
	/// <returns>The list pointer.</returns>
	internal static unsafe Iron.ic* aonw(Iron.ic* a, Iron.ic* copy) {
		if ((nint)a != (nint)copy) {
			Iron.ic* cList_Window;
			int num = *(int*)copy;
			*(int*)a = num;
			int i = 0;
			if (0 < num) {
				cList_Window = (Iron.ic*)((nint)a + 4);
				int num2 = (int)((nint)copy - (nint)a);
				do {
					*(int*)cList_Window = *(int*)(num2 + (nint)cList_Window);
					i = i + 1;
					cList_Window = (Iron.ic*)((nint)cList_Window + 4);
				} while (i < *(int*)a);
			}
		}
		return a;
	}

	/// <param name="a">A pointer.</param>
	/// <param name="newMaxSize">An int.</param>
	internal static unsafe void aonz(Iron.hu* a, int newMaxSize) {
		*(int*)((nint)a + 12) = newMaxSize;
	}

	/// <param name="a">The pointer to  AdapterDisplayModeList.</param>
	/// <param name="newMaxSize">An int.</param>
	internal static unsafe void aooc(Iron.hv* a, int newMaxSize) {
		*(int*)((nint)a + 12) = newMaxSize;
	}

	/// <param name="a">The list pointer.</param>
	/// <param name="newMaxSize">An int.</param>
	internal static unsafe void aoof(Iron.hw* a, int newMaxSize) {
		*(int*)((nint)a + 12) = newMaxSize;
	}

	/// <param name="a">A D3D9DeviceChangeCallbackList pointer.</param>
	/// <returns>A D3D9DeviceChangeCallbackList pointer.</returns>
	internal static unsafe Iron.D3D9DeviceChangeCallback** aoog(Iron.wo* a) {
		return (Iron.D3D9DeviceChangeCallback**)(*(int*)a * 4 + (nint)a + 4);
	}

	/// <param name="a">A DepthStencilBufferFormatList pointer.</param>
	/// <param name="newMaxSize">An int.</param>
	internal static unsafe void aook(Iron.ku* a, int newMaxSize) {
		*(int*)((nint)a + 12) = newMaxSize;
	}

	/// <param name="a">The pointer to  TextListItem.TextListBox.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aool(Iron.xd* a) {
		return *(int*)((nint)a + 8);
	}

	/// <param name="a">The pointer to  TextListItem.TextListBox.</param>
	/// <param name="newElement">A TextListItem pointer.</param>
	/// <returns>A TextListItem pointer.</returns>
	internal static unsafe Iron.TextListItem* aoon(Iron.xd* a, Iron.TextListItem* newElement) {
		int num = *(int*)((nint)a + 12);
		if (*(int*)((nint)a + 8) >= num) {
			// Same growth rule as the combo list: capacity becomes 2n+1 when full, before the slot
			// address is taken. Each TextListItem slot is 64 bytes.
			aope(a, num * 2 + 1, true);
		}
		aoov((Iron.TextListItem*)(*(int*)((nint)a + 8) * 64 + *(int*)((nint)a + 4)), newElement);
		*(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
		int num2 = *(int*)((nint)a + 8);
		return (Iron.TextListItem*)(*(int*)((nint)a + 4) + num2 * 64 - 64);
	}

	/// <param name="a">A TextListItem list pointer.</param>
	internal static unsafe void aooo(Iron.xd* a) {
		*(int*)((nint)a + 8) = 0;
	}

	internal static unsafe void aoop(Iron.xd* a, int newMaxSize) {
		*(int*)((nint)a + 12) = newMaxSize;
	}

	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Pred">A D3D9AdapterInfo.SortDisplayModePredicate pointer.</param>
	internal static unsafe void aoou(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Last, Iron.D3D9AdapterInfo.SortDisplayModePredicate _Pred) {
		aoph(_First, _Last, (int)((nint)_Last - (nint)_First >> 4), _Pred);
	}

	/// <param name="a">A ListWindowItem pointer.</param>
	/// <param name="b">A ListWindowItem pointer.</param>
	/// <returns>A ListWindowItem pointer.</returns>
	internal static unsafe Iron.ListWindowItem* aoow(Iron.ListWindowItem* a, Iron.ListWindowItem* b) {
		return a;
	}

	/// <param name="a">A list pointer.</param>
	/// <returns>An int pointer.</returns>
	internal static unsafe int* aoox(Iron.ht* a) {
		return (int*)((nint)a + 4);
	}

	internal static unsafe int* aooy(Iron.ht* a) {
		// One-past-last position of the inline int list, which is the same value that aons
		// returns.
		return (int*)(*(int*)a * 4 + (nint)a + 4);
	}

	internal static unsafe int* aooz(Iron.ht* a) {
		return (int*)((nint)a + 4);
	}

	/// <param name="begin">An int pointer.</param>
	/// <param name="end">An int pointer.</param>
	/// <param name="data">An int.</param>
	/// <returns>An int pointer.</returns>
	internal static unsafe int* aopa(int** begin, int** end, int* data) {
		int* v3;
		int* v5;
		int* result;
		int* v7 = (int*)*(int*)end;
		result = v7;
		v5 = (int*)*(int*)begin;
		v3 = v7;
		// Linear search over [begin, end). It returns the first element equal to *data, or end
		// when there is none or the range is empty.
		if (!((nint)v5 == (nint)result)) {
			int v8 = *data;
			do {
				if (*v5 == v8) {
					result = v5;
					break;
				}
				v5 = (int*)((nint)v5 + 4);
			} while ((nint)v5 != (nint)v3);
		}
		return result;
	}

	/// <param name="begin">An int pointer.</param>
	/// <param name="end">An int pointer.</param>
	/// <param name="data">An int.</param>
	/// <returns>An int pointer.</returns>
	internal static unsafe int* aopb(int** begin, int** end, int* data) {
		int* v3;
		int* v5;
		int* result;
		int* v7 = (int*)*(int*)end;
		result = v7;
		v5 = (int*)*(int*)begin;
		v3 = v7;
		if (!((nint)v5 == (nint)result)) {
			int v8 = *data;
			do {
				if (*v5 == v8) {
					result = v5;
					break;
				}
				v5 = (int*)((nint)v5 + 4);
			} while ((nint)v5 != (nint)v3);
		}
		return result;
	}


	/// <param name="a">A D3D9DeviceChangeCallbackList pointer.</param>
	/// <returns>A pointer to D3D9DeviceChangeCallback.</returns>
	internal static unsafe Iron.D3D9DeviceChangeCallback** aopc(Iron.wo* a) {
		return (Iron.D3D9DeviceChangeCallback**)((nint)a + 4);
	}

	/// <param name="begin">A pointer to a pointer to D3D9DeviceChangeCallback.</param>
	/// <param name="end">A pointer to a pointer to D3D9DeviceChangeCallback.</param>
	/// <param name="data">A pointer to a D3D9DeviceChangeCallback.</param>
	/// <returns>A pointer to a pointer to D3D9DeviceChangeCallback.</returns>
	internal static unsafe Iron.D3D9DeviceChangeCallback** aopd(Iron.D3D9DeviceChangeCallback*** begin, Iron.D3D9DeviceChangeCallback*** end, Iron.D3D9DeviceChangeCallback** data) {
		Iron.D3D9DeviceChangeCallback** v3;
		Iron.D3D9DeviceChangeCallback** result;
		Iron.D3D9DeviceChangeCallback** v5;
		Iron.D3D9DeviceChangeCallback** v7 = (Iron.D3D9DeviceChangeCallback**)*(int*)end;
		result = v7;
		v5 = (Iron.D3D9DeviceChangeCallback**)*(int*)begin;
		v3 = v7;
		if (!((nint)v5 == (nint)result)) {
			// Callbacks are matched by pointer identity, comparing the stored 32-bit values, not
			// by content.
			uint v8 = (uint)(*(int*)data);
			do {
				if (*(int*)v5 == (int)v8) {
					result = v5;
					break;
				}
				v5 = (Iron.D3D9DeviceChangeCallback**)((nint)v5 + 4);
			} while ((nint)v5 != (nint)v3);
		}
		return result;
	}

	/// <param name="a">A TextListItem list pointer.</param>
	/// <param name="iErase">A pointer to a TextListItem pointer.</param>
	/// <returns>A TextListItem pointer.</returns>
	internal static unsafe Iron.TextListItem* aopf(Iron.xd* a, Iron.TextListItem** iErase) {
		Iron.TextListItem* result = (Iron.TextListItem*)*(int*)iErase;
		// Erasing shifts every later item down one 64-byte slot by copying through aoov, then
		// shrinks the count. When the erased item is already the last one, nothing is moved.
		if (!((nint)result == (*(int*)((nint)a + 8) - 1) * 64 + *(int*)((nint)a + 4))) {
			do {
				Iron.TextListItem* v7 = (Iron.TextListItem*)((nint)result + 64);
				aoov(result, v7);
				result = v7;
			} while ((nint)result != (nint)(nuint)(uint)((*(int*)((nint)a + 8) - 1) * 64 + *(int*)((nint)a + 4)));
		}
		*(int*)((nint)a + 8) = *(int*)((nint)a + 8) + -1;
		// Returns the erase position, which now holds the item that followed the erased one, or
		// the end position if the last item was erased.
		return (Iron.TextListItem*)*(int*)iErase;
	}

	/// <summary>
	/// Attempts to get the pointer to  _D3DDISPLAYMODE.
	/// </summary>
	/// <param name="_It">A _D3DDISPLAYMODE pointer.</param>
	/// <returns>A _D3DDISPLAYMODE pointer.</returns>
	internal static unsafe _D3DDISPLAYMODE* aopg(_D3DDISPLAYMODE** _It) {
		return (_D3DDISPLAYMODE*)*(int*)_It;
	}

	/// <summary>
	/// Attempts to get the pointer to  _D3DDISPLAYMODE.
	/// </summary>
	/// <param name="_It">A _D3DDISPLAYMODE pointer.</param>
	/// <param name="__unnamed001">A _Unchanged_checked_iterator_base_type_tag instance.</param>
	/// <returns>A _D3DDISPLAYMODE pointer.</returns>
	internal static unsafe _D3DDISPLAYMODE* aopg(_D3DDISPLAYMODE** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
		return (_D3DDISPLAYMODE*)*(int*)_It;
	}

	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Pred">A D3D9AdapterInfo.SortDisplayModePredicate pointer.</param>
	internal static unsafe void aopl(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Last, Iron.D3D9AdapterInfo.SortDisplayModePredicate _Pred) {
		// The mask rounds the byte span down to whole 16-byte modes. Sorting runs only when at
		// least two modes are present, and empty or single-element ranges are left untouched.
		if (!(16 >= ((nint)_Last - (nint)_First & -16))) {
			aopt(_First, _Last, _Pred, 0, 0);
		}
	}

	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Pred">A D3D9AdapterInfo.SortDisplayModePredicate pointer.</param>
	internal static unsafe void aopm(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Last, Iron.D3D9AdapterInfo.SortDisplayModePredicate _Pred) {
		aopu(_First, _Last, _Pred);
	}

	/// <param name="a">A std.xh pointer.</param>
	/// <param name="_Val1">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Val2">A D3DDISPLAYMODE pointer.</param>
	/// <returns>A std.xh pointer.</returns>
	internal static unsafe std.xh* aopo(std.xh* a, _D3DDISPLAYMODE** _Val1, _D3DDISPLAYMODE** _Val2) {
		*(int*)a = *(int*)_Val1;
		*(int*)((nint)a + 4) = *(int*)_Val2;
		return a;
	}


	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Mid">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Pred">A D3D9AdapterInfo.SortDisplayModePredicate pointer.</param>
	internal static unsafe void aopp(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Mid, _D3DDISPLAYMODE* _Last, Iron.D3D9AdapterInfo.SortDisplayModePredicate _Pred) {
		int num;
		_D3DDISPLAYMODE* d3dDisplayMode;
		int num2;
		uint num3;
		// The element count is the byte distance shifted right by 4, since each _D3DDISPLAYMODE is
		// 16 bytes.
		int num4 = (int)((nint)_Last - (nint)_First >> 4);
		// Above 40 elements, the median is taken of three medians of three, spaced step = (n+1)/8
		// elements apart. For n = 80, step = 10, so the samples are 160 bytes apart. Otherwise a
		// single median of three of first, mid and last is used.
		if (40 < num4) {
			num3 = (uint)((num4 + 1) / 8);
			num2 = (int)num3 * 32;
			num = (int)num3 * 16;
			aopw(_First, (_D3DDISPLAYMODE*)((nint)_First + num), (_D3DDISPLAYMODE*)(num2 + (nint)_First), _Pred);
			aopw((_D3DDISPLAYMODE*)((nint)_Mid - num), _Mid, (_D3DDISPLAYMODE*)(num + (nint)_Mid), _Pred);
			d3dDisplayMode = (_D3DDISPLAYMODE*)((nint)_Last - num);
			aopw((_D3DDISPLAYMODE*)((nint)_Last - num2), d3dDisplayMode, _Last, _Pred);
			aopw((_D3DDISPLAYMODE*)((nint)_First + num), _Mid, d3dDisplayMode, _Pred);
		} else {
			aopw(_First, _Mid, _Last, _Pred);
		}
	}


	/// <param name="a">The pointer to  _D3DDISPLAYMODE.</param>
	/// <returns>An int pointer.</returns>
	internal static unsafe int* aopr(_D3DDISPLAYMODE* a) {
		return null;
	}

	/// <param name="a">A _D3DDISPLAYMODE pointer.</param>
	/// <returns>A pointer.</returns>
	internal static unsafe _D3DDISPLAYMODE* aops(_D3DDISPLAYMODE* a) {
		return null;
	}

	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Mid">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	internal static unsafe void aopv(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Mid, _D3DDISPLAYMODE* _Last) {
		// The call to aoqe is skipped when either half of the range is empty.
		if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last) {
			aoqe(_First, _Mid, _Last, 0, 0);
		}
	}

	/// <param name="a">A std.random_access_iterator_tag pointer.</param>
	/// <param name="b">A D3DDISPLAYMODE pointer.</param>
	/// <returns>A std.random_access_iterator_tag pointer.</returns>
	internal static unsafe std.random_access_iterator_tag* aoqa(std.random_access_iterator_tag* a, _D3DDISPLAYMODE** b) {
		return a;
	}


	/// <param name="_First">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Mid">A D3DDISPLAYMODE pointer.</param>
	/// <param name="_Last">A D3DDISPLAYMODE pointer.</param>
	/// <param name="__unnamed003">A std.random_access_iterator_tag instance.</param>
	internal static unsafe void aoqb(_D3DDISPLAYMODE* _First, _D3DDISPLAYMODE* _Mid, _D3DDISPLAYMODE* _Last, std.random_access_iterator_tag __unnamed003) {
		aoqe(_First, _Mid, _Last, 0, 0);
	}


	/// <param name="_Str">A char pointer.</param>
	/// <param name="_SubStr">A char pointer.</param>
	/// <returns>A char pointer.</returns>
	internal static unsafe char* wcsstr(char* _Str, char* _SubStr) {
		return bylt(_Str, _SubStr);
	}

	/// <param name="_X">A float.</param>
	/// <returns>A float.</returns>
	internal static float fabsf(float _X) {
		// Computed in double, then narrowed back to float.
		return (float)Math.Abs((double)_X);
	}


	/// <param name="src">An int pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aoqg(int* src) {
		return *src;
	}

	/// <param name="a">A FileSystem.FileInfo.IsLastWriteTimeNewer pointer.</param>
	/// <param name="fileInfoA">A FileInfo pointer.</param>
	/// <param name="fileInfoB">A FileInfo pointer.</param>
	/// <returns>A bool.</returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aoqj(Iron.FileSystem.FileInfo.IsLastWriteTimeNewer* a, Iron.FileSystem.FileInfo* fileInfoA, Iron.FileSystem.FileInfo* fileInfoB) {
		// CompareFileTime returns 1 only when the first time is later, so equal times give false.
		return (byte)(CompareFileTime((_FILETIME*)((nint)fileInfoA + 520), (_FILETIME*)((nint)fileInfoB + 520)) == 1 ? 1 : 0) != 0;
	}

	internal static unsafe void* aoqo(Iron.File* a, uint b) {
		aosc(a);
		// Bit 0 of b decides whether the memory is freed after aosc runs. Without it, only aosc
		// runs and the storage stays with the caller.
		if ((b & 1u) != 0u) {
			delete((void*)a);
		}
		return (void*)a;
	}

	internal static unsafe Iron.FileSystem.FileInfo* aoqw(Iron.FileSystem.FileInfo* a) {
		aned((Iron.hd*)a);
		return a;
	}

	/// <param name="a">A FileInfo pointer.</param>
	internal static unsafe void aoqx(Iron.FileSystem.FileInfo* a) {
		anee((Iron.hd*)a);
	}

	/// <param name="fileNameNoPathNoExtension">A string buffer pointer.</param>
	/// <param name="fileName">A char pointer.</param>
	internal static unsafe void aorf(Iron.FileSystem* a, Iron.hd* fileNameNoPathNoExtension, char* fileName) {
		// Only the file-name part is written, with no drive, directory or extension.
		_wsplitpath(fileName, null, null, aneg(fileNameNoPathNoExtension), null);
	}

	/// <param name="fileNameExtension">A string buffer pointer.</param>
	/// <param name="fileName">A char pointer.</param>
	internal static unsafe void aorg(Iron.FileSystem* a, Iron.hd* fileNameExtension, char* fileName) {
		// Only the extension is written, and _wsplitpath includes its leading dot.
		_wsplitpath(fileName, null, null, null, aneg(fileNameExtension));
	}

	/// <param name="a">A FileSystem pointer.</param>
	/// <param name="fileName">A char pointer.</param>
	/// <returns>An int.</returns>
	internal static unsafe int aorm(Iron.FileSystem* a, char* fileName) {
		return (int)aoqt(a, fileName);
	}
}
