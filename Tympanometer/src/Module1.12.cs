/*
 * Low-level helpers that lay out and manage native records by raw byte offsets. Initializers write
 * default values into calibration, sensor, earcup, crash-report and test-side records. Deleting
 * wrappers run a teardown and then free a fixed size when bit 0 of their flag is set. Pointer
 * pairs keep an IAcousticVNA pointer next to its reference-count block, so they are set, swapped
 * and released as a pair. Vector, iterator and sort helpers read begin, end and capacity words at
 * offsets 0, 4 and 8, which assumes 4-byte pointers stored as int. Many parameterless methods
 * refresh the same shared static fields from their getters.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Each parameterless method like this stores one getter's result into one shared static. The
	/// same field and getter pairs come back in later groups (qcu, qje, qnn and onward), so any of
	/// those copies refreshes the same fields.
	/// </summary>
	internal static unsafe void pyc()
	{
		cly = lyd();
	}
	internal static unsafe void pyd()
	{
		clw = lyc();
	}
	internal static unsafe void pye()
	{
		clu = lzb();
	}
	internal static unsafe void pyf()
	{
		cls = lza();
	}
	internal static unsafe void pyg()
	{
		clg = mcp();
	}
	internal static unsafe void pyh()
	{
		cle = mco();
	}
	internal static unsafe void pyi()
	{
		ckg = mld();
	}
	internal static unsafe void pyj()
	{
		cke = mlc();
	}
	internal static unsafe void pyk()
	{
		ckc = mmb();
	}
	internal static unsafe void pyl()
	{
		cka = mma();
	}
	internal static unsafe void pym()
	{
		cjo = mqa();
	}
	internal static unsafe void pyn()
	{
		cjm = mpz();
	}
	internal static unsafe std._Facet_base** pyr(std._Facet_base** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Copies only the first 4-byte word of the pointed-to value into the pair; no other member of
	/// the pair is written here.
	/// </summary>
	internal static unsafe std.pr* pys(std.pr* pair, std._Zero_then_variadic_args_t __unnamed000, std._Facet_base** value)
	{
		*(int*)pair = *(int*)pyr(value);
		return pair;
	}
	internal static unsafe std.pt* pyv(std.pr* pair)
	{
		return (std.pt*)pair;
	}
	/// <summary>
	/// Does nothing when the first word is zero. Otherwise it passes that word to pyu together with
	/// the pair viewed as a std.pt.
	/// </summary>
	internal static unsafe void pyw(std.ps* _this)
	{
		if (*(int*)_this != 0)
		{
			std.pt* ptr = pyv((std.pr*)_this);
			int num = *(int*)_this;
			pyu(ptr, num);
		}
	}
	/// <summary>
	/// Exchange: stores the new pointer word and returns the one it replaced, so the caller now
	/// owns the old value.
	/// </summary>
	internal static unsafe std._Facet_base* pyx(std._Facet_base** _Val, std._Facet_base** _New_val)
	{
		std._Facet_base* ptr = (std._Facet_base*)*(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return ptr;
	}
	/// <summary>
	/// Both words are cleared before pzb runs, so pzb starts from an unlinked iterator.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std._Iterator_base12* pza(std._Iterator_base12* _Val, std._Iterator_base12* _Right)
	{
		*(int*)_Val = 0;
		*(int*)((nint)_Val + 4) = 0;
		pzb(_Val, _Right);
		return _Val;
	}
	/// <summary>
	/// With no parent container the iterator's first word is set to zero. With a parent, it takes
	/// the parent's first word, the container proxy.
	/// </summary>
	internal static unsafe void pzc(std._Iterator_base12* iterator, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			std._Container_proxy* value = (std._Container_proxy*)*(int*)_Parent;
			*(int*)iterator = (int)value;
		}
		else
		{
			*(int*)iterator = 0;
		}
	}
	internal static unsafe void pzf(std.bad_weak_ptr* _This)
	{
		jnq((std.exception*)_This);
	}
	internal static unsafe void pzi(std.range_error* _This)
	{
		jlz((std.runtime_error*)_This);
	}
	/// <summary>
	/// Length plus one covers the terminator, and calloc sizes each element at 2 bytes. For
	/// example, "abc" gives 4 chars and 8 bytes, copied with its terminator. tgh runs only when
	/// calloc returns null.
	/// </summary>
	internal static unsafe char* pzl(char* _Ptr)
	{
		uint num = wcslen(_Ptr) + 1u;
		char* ptr = (char*)calloc(num, 2u);
		if (ptr == null)
		{
			tgh();
		}
		wmemcpy(ptr, _Ptr, num);
		return ptr;
	}
	/// <summary>
	/// Duplicates a narrow string byte by byte, terminator included. The last two parameters are
	/// not read.
	/// </summary>
	internal static unsafe sbyte* pzo(sbyte* _Ptr, sbyte* __unnamed001, _Cvtvec* __unnamed002)
	{
		uint num = strlen(_Ptr) + 1u;
		sbyte* ptr = (sbyte*)calloc(num, 1u);
		if (ptr == null)
		{
			tgh();
		}
		sbyte* ptr2 = ptr;
		while (num > 0u)
		{
			*ptr2 = *_Ptr;
			num--;
			ptr2++;
			_Ptr++;
		}
		return ptr;
	}
	/// <summary>
	/// Seven one-byte flags; only the one at offset 2 starts as 1, and all others start as 0.
	/// </summary>
	internal static unsafe ConfigDefines* qay(ConfigDefines* _This)
	{
		*(sbyte*)_This = 0;
		*(sbyte*)((nint)_This + 1) = 0;
		*(sbyte*)((nint)_This + 2) = 1;
		*(sbyte*)((nint)_This + 3) = 0;
		*(sbyte*)((nint)_This + 4) = 0;
		*(sbyte*)((nint)_This + 5) = 0;
		*(sbyte*)((nint)_This + 6) = 0;
		return _This;
	}
	/// <summary>
	/// Clears the two leading ints and then sets up the MinidumpCreator embedded at offset 8. qbc
	/// tears down that same member, so the two calls pair up.
	/// </summary>
	internal static unsafe CrashReport* qbb(CrashReport* _This)
	{
		*(int*)_This = 0;
		*(int*)((nint)_This + 4) = 0;
		tgo((MinidumpCreator*)((nint)_This + 8));
		return _This;
	}
	internal static unsafe void qbc(CrashReport* _This)
	{
		tgn((MinidumpCreator*)((nint)_This + 8));
	}
	/// <summary>
	/// Stores the two bool pointers as a first/last range in the two words.
	/// </summary>
	internal unsafe static ab.__l2.awe* qbg(ab.__l2.awe* _Val, bool* _First, bool* _Last)
	{
		*(int*)_Val = (int)_First;
		*(int*)((nint)_Val + 4) = (int)_Last;
		return _Val;
	}
	/// <summary>
	/// Gets the search string's length from joh and the stored size from offset 16, then hands both
	/// to nng along with the buffer pointer from jlw and the start offset.
	/// </summary>
	internal unsafe static uint nly(std.ez* _this, sbyte* _Ptr, uint _Off)
	{
		uint num = joh(_Ptr);
		uint num2 = (uint)(*(int*)((nint)_this + 16));
		return nng(jlw((std.ku*)_this), num2, _Off, _Ptr, num);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool qbj(std.bd* _this)
	{
		return *(byte*)_this != 0;
	}
	/// <summary>
	/// The flag byte is cleared, so qbj reports false until another method sets it. The buffer
	/// pointer goes at offset 4.
	/// </summary>
	internal unsafe static std.bd* qbk(std.bd* _this, std.jh* _Sb)
	{
		*(sbyte*)_this = 0;
		*(int*)((nint)_this + 4) = (int)((nint)_Sb);
		return _this;
	}
	internal unsafe static std.chrono.auy* qbl(std.chrono.auy* _Val, uint* _Val1)
	{
		*(int*)_Val = *(int*)_Val1;
		return _Val;
	}
	internal unsafe static std.awf* qbn(std.awf* _dest, tm* _Tptr_arg, sbyte* _Fmt_arg)
	{
		qbw(_dest, _Tptr_arg, _Fmt_arg);
		return _dest;
	}
	/// <summary>
	/// Measures the C string with joh, converts the length with jog, and forwards to the
	/// four-argument nue overload.
	/// </summary>
	internal unsafe static std.ez* nue(std.ez* _this, uint _Off, sbyte* _Ptr)
	{
		return nue(_this, _Off, _Ptr, jog(joh(_Ptr)));
	}
	internal unsafe static int qcb(std.chrono.auy* _this)
	{
		return *(int*)_this;
	}
	internal static unsafe void qcc()
	{
		crh = kni();
	}
	internal static unsafe void qcd()
	{
		crf = knh();
	}
	internal static unsafe void qce()
	{
		crd = kog();
	}
	internal static unsafe void qcf()
	{
		crb = kof();
	}
	internal static unsafe void qcg()
	{
		cqp = kqq();
	}
	internal static unsafe void qch()
	{
		cqn = kqp();
	}
	internal static unsafe void qci()
	{
		cpk = kwr();
	}
	internal static unsafe void qcj()
	{
		cpi = kwq();
	}
	internal static unsafe void qck()
	{
		cpg = kxp();
	}
	internal static unsafe void qcl()
	{
		cpe = kxo();
	}
	internal static unsafe void qcm()
	{
		coe = lan();
	}
	internal static unsafe void qcn()
	{
		coc = lam();
	}
	internal static unsafe void qco()
	{
		coa = lbl();
	}
	internal static unsafe void qcp()
	{
		cny = lbk();
	}
	internal static unsafe void qcq()
	{
		cnm = lel();
	}
	internal static unsafe void qcr()
	{
		cnk = lek();
	}
	internal static unsafe void qcs()
	{
		cmy = lgj();
	}
	internal static unsafe void qct()
	{
		cmw = lgi();
	}
	internal static unsafe void qcu()
	{
		cly = lyd();
	}
	internal static unsafe void qcv()
	{
		clw = lyc();
	}
	internal static unsafe void qcw()
	{
		clu = lzb();
	}
	internal static unsafe void qcx()
	{
		cls = lza();
	}
	internal static unsafe void qcy()
	{
		clg = mcp();
	}
	internal static unsafe void qcz()
	{
		cle = mco();
	}
	internal static unsafe void qda()
	{
		ckg = mld();
	}
	internal static unsafe void qdb()
	{
		cke = mlc();
	}
	internal static unsafe void qdc()
	{
		ckc = mmb();
	}
	internal static unsafe void qdd()
	{
		cka = mma();
	}
	internal static unsafe void qde()
	{
		cjo = mqa();
	}
	internal static unsafe void qdf()
	{
		cjm = mpz();
	}
	internal static unsafe tm* qdg(long* _Time)
	{
		return _localtime64(_Time);
	}
	/// <summary>
	/// Divides by one million; for example, 2,500,000 becomes 2.5.
	/// </summary>
	internal static double qdh(double v)
	{
		return v / 1e6;
	}
	/// <summary>
	/// Runs qeb's teardown first. Only when bit 0 of A_0 is set is the 128-byte block freed; A_0 =
	/// 0 destroys in place without freeing.
	/// </summary>
	internal static unsafe void* qea(UserControlVNAp* _this, uint A_0)
	{
		qeb(_this);
		if ((A_0 & 1u) != 0u)
		{
			delete(_this, 128u);
		}
		return _this;
	}
	internal static unsafe void qeb(UserControlVNAp* control)
	{
		qec((std.awq*)control);
	}
	internal static unsafe void qec(std.awq* _this)
	{
		qef((std.awr*)_this);
	}
	internal unsafe static std.awq* qed(std.awq* _this)
	{
		qee((std.awr*)_this);
		return _this;
	}
	internal unsafe static std.awr* qee(std.awr* _this)
	{
		*(int*)_this = 0;
		*(int*)((nint)_this + 4) = 0;
		return _this;
	}
	/// <summary>
	/// The word at offset 4 is the reference-count block. When it is null there is nothing to
	/// release, and ndn is skipped.
	/// </summary>
	internal static unsafe void qef(std.awr* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			ndn(*(int*)((nint)_this + 4));
		}
	}
	internal static unsafe IAcousticVNA* qeh(std.awq* pointer)
	{
		IAcousticVNA* result = qej((std.awr*)pointer);
		return result;
	}
	internal static unsafe void qei(std.awq* _this, std.awq* _Other)
	{
		qek((std.awr*)_this, (std.awr*)_Other);
	}
	internal unsafe static IAcousticVNA* qej(std.awr* _this)
	{
		return (IAcousticVNA*)*(int*)_this;
	}
	/// <summary>
	/// Swaps the object pointer words through qem and the count blocks at offset 4 through naz, so
	/// each side keeps a matching pointer and count.
	/// </summary>
	internal unsafe static void qek(std.awr* _this, std.awr* _Right)
	{
		qem((IAcousticVNA**)_this, (IAcousticVNA**)_Right);
		naz((std._Ref_count_base**)((nint)_this + 4), (std._Ref_count_base**)((nint)_Right + 4));
	}
	/// <summary>
	/// Reads the held pointer at offset 12 and, if it is non-null, destroys it and frees it through
	/// qes with flag 1.
	/// </summary>
	internal static unsafe void qeo(std.aws* _this)
	{
		IAcousticVNA* ptr = (IAcousticVNA*)*(int*)((nint)_this + 12);
		if (ptr != null)
		{
			qes(ptr, 1u);
		}
	}
	/// <summary>
	/// Same release as qeo, but the pointer sits at offset 0 of this holder.
	/// </summary>
	internal static unsafe void qeq(std.awt* _this)
	{
		IAcousticVNA* ptr = (IAcousticVNA*)*(int*)_this;
		if (ptr != null)
		{
			qes(ptr, 1u);
		}
	}
	internal static unsafe std.awt* qer(std.awt* _this, IAcousticVNA* _Ptr_)
	{
		*(int*)_this = (int)_Ptr_;
		return _this;
	}
	/// <summary>
	/// Calls tgp, then frees 4 bytes if bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* qes(IAcousticVNA* _this, uint A_0)
	{
		tgp(_this);
		if ((A_0 & 1u) != 0u)
		{
			delete(_this, 4u);
		}
		return _this;
	}
	internal static unsafe void qeu(std.aws* _this)
	{
		ndk((std._Ref_count_base*)_this);
	}
	/// <summary>
	/// Sets the object pointer and its count block together. Neither count is changed here.
	/// </summary>
	internal unsafe static void qev(std.awq* pointer, IAcousticVNA* _Px, std._Ref_count_base* _Rx)
	{
		*(int*)pointer = (int)_Px;
		*(int*)((nint)pointer + 4) = (int)_Rx;
	}
	internal static unsafe IAcousticVNA** qew(IAcousticVNA** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// An exponent of 2 is computed directly as a product; for example, pow(3, 2) gives 9. Any
	/// other exponent goes to the double overload, as in pow(2, 3).
	/// </summary>
	internal static double pow(double _Xx, int _Yx)
	{
		if (_Yx == 2)
		{
			return _Xx * _Xx;
		}
		return pow(_Xx, (double)_Yx);
	}
	/// <summary>
	/// The flag byte at offset 0 starts cleared. The four doubles from offset 8 to 32 get fixed
	/// default coefficients, two positive and two negative.
	/// </summary>
	internal static unsafe MicPressureSensitivity* qfn(MicPressureSensitivity* _This)
	{
		*(sbyte*)_This = 0;
		*(double*)((nint)_This + 8) = 8.6e-05;
		*(double*)((nint)_This + 16) = 7.2e-05;
		*(double*)((nint)_This + 24) = -2.9e-05;
		*(double*)((nint)_This + 32) = -4.6e-05;
		return _This;
	}
	internal unsafe static int qge(TCalibrationData* data)
	{
		return *(int*)data;
	}
	/// <summary>
	/// Calls qgq with version 2, then copies the record into _Dst through opa. qgh and qgi follow
	/// the same steps for versions 3 and 4.
	/// </summary>
	internal unsafe static TCalibrationDataV2* qgg(TCalibrationData* data, TCalibrationDataV2* _Dst)
	{
		qgq(data, 2);
		opa(data, _Dst);
		return _Dst;
	}
	internal unsafe static TCalibrationDataV3* qgh(TCalibrationData* data, TCalibrationDataV3* _Dst)
	{
		qgq(data, 3);
		qgr(data, _Dst);
		return _Dst;
	}
	internal unsafe static TCalibrationDataV4* qgi(TCalibrationData* data, TCalibrationDataV4* _Dst)
	{
		qgq(data, 4);
		qgs(data, _Dst);
		return _Dst;
	}
	/// <summary>
	/// Versions below 2 count as 0, and any version of 2 or higher is returned unchanged. For
	/// example, a stored 1 gives 0 and a stored 4 gives 4.
	/// </summary>
	internal unsafe static int qgo(TCalibrationData* data)
	{
		if (qge(data) < 2)
		{
			return 0;
		}
		if (qge(data) >= 2)
		{
			return qge(data);
		}
		return 0;
	}
	/// <summary>
	/// Scales a signed byte by 3e-6, so k = -10 gives -3e-5. The whole sbyte range covers about
	/// -3.84e-4 to 3.81e-4.
	/// </summary>
	internal static double qgp(sbyte k)
	{
		return (double)k * 3E-06;
	}
	/// <summary>
	/// Teardown through qhr, then frees 24 bytes if bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* qhq(KwCal* _This, uint A_0)
	{
		qhr(_This);
		if ((A_0 & 1u) != 0u)
		{
			delete(_This, 24u);
		}
		return _This;
	}
	/// <summary>
	/// All three one-byte flags start cleared.
	/// </summary>
	internal static unsafe EarcupCalibrationInfo* qhu(EarcupCalibrationInfo* _This)
	{
		*(sbyte*)_This = 0;
		*(sbyte*)((nint)_This + 1) = 0;
		*(sbyte*)((nint)_This + 2) = 0;
		return _This;
	}
	/// <summary>
	/// Hashes the key's characters: the data pointer from jlp and the length from jme go to qjq.
	/// </summary>
	internal static unsafe uint qhv(std.axc* hasher, std.ez* _Keyval)
	{
		uint num = jme(_Keyval);
		return qjq(jlp(_Keyval), num);
	}
	internal static unsafe int qhw(axd* _this)
	{
		return *(int*)((nint)_this + 4);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool qhx(axd* _this)
	{
		return *(byte*)_this != 0;
	}
	/// <summary>
	/// Offset 0 is a changed flag, offset 4 the value and offset 8 an initialized flag. The first
	/// assignment after qhz always marks the value changed; later ones mark it only if the value
	/// differs. For example, assigning 5, then 5, then 7 leaves the flag at 1, then 0, then 1.
	/// </summary>
	internal unsafe static axd* qhy(axd* _this, int* rhs)
	{
		if (*(byte*)((nint)_this + 8) == 0)
		{
			*(sbyte*)_this = 1;
			*(sbyte*)((nint)_this + 8) = 1;
		}
		else
		{
			*(sbyte*)_this = (sbyte)((*rhs != *(int*)((nint)_this + 4)) ? 1 : 0);
		}
		*(int*)((nint)_this + 4) = *rhs;
		return _this;
	}
	/// <summary>
	/// Marks the value changed and not initialized, so the next qhy assignment counts as a change
	/// whatever it holds.
	/// </summary>
	internal unsafe static axd* qhz(axd* _this)
	{
		*(sbyte*)_this = 1;
		*(sbyte*)((nint)_this + 8) = 0;
		return _this;
	}
	internal unsafe static msclr.aoj* qia(msclr.aoj* _this, System.Resources.ResourceManager _right)
	{
		return qic(_this, _right);
	}
	/// <summary>
	/// Elements are 24 bytes from the buffer start, so _Pos 2 is at byte 48. _Pos must be below the
	/// element count.
	/// </summary>
	internal unsafe static std.ez* qib(std.hn* vector, uint _Pos)
	{
		return (std.ez*)(*(int*)(std.ma*)vector + (int)(_Pos * 24u));
	}
	internal unsafe static msclr.aoj* qic(msclr.aoj* _this, System.Resources.ResourceManager _right)
	{
		qid(_this, _right);
		return _this;
	}
	/// <summary>
	/// Nothing happens if the same object is assigned again. Otherwise the old object is disposed
	/// when oil returns true, before qie puts the new one into the handle.
	/// </summary>
	internal static unsafe void qid(msclr.aoj* _this, System.Resources.ResourceManager _new_ptr)
	{
		if ((object)oii((aok*)_this) != (object)_new_ptr)
		{
			if (oil(_this))
			{
				((object)oii((aok*)_this) as System.IDisposable)?.Dispose();
			}
			qie((aok*)_this, _new_ptr);
		}
	}
	/// <summary>
	/// The first word of _this is a GCHandle value. Only the handle's target is replaced; the
	/// handle itself is not freed or reallocated.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static aok* qie(aok* _this, System.Resources.ResourceManager t)
	{
		System.IntPtr handle = new System.IntPtr(*(int*)_this);
		System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)handle;
		gchandle.Target = t;
		return _this;
	}
	/// <summary>
	/// Runs tdq on the 14 HalfFloat fields at these offsets. The fields are 2 bytes apart in two
	/// runs, from 197 to 201 and from 226 to 246. The V2 form below covers only the first nine of
	/// them.
	/// </summary>
	internal unsafe static TCalibrationDataV3* qik(TCalibrationDataV3* data)
	{
		tdq((HalfFloat*)((nint)data + 197));
		tdq((HalfFloat*)((nint)data + 199));
		tdq((HalfFloat*)((nint)data + 201));
		tdq((HalfFloat*)((nint)data + 226));
		tdq((HalfFloat*)((nint)data + 228));
		tdq((HalfFloat*)((nint)data + 230));
		tdq((HalfFloat*)((nint)data + 232));
		tdq((HalfFloat*)((nint)data + 234));
		tdq((HalfFloat*)((nint)data + 236));
		tdq((HalfFloat*)((nint)data + 238));
		tdq((HalfFloat*)((nint)data + 240));
		tdq((HalfFloat*)((nint)data + 242));
		tdq((HalfFloat*)((nint)data + 244));
		tdq((HalfFloat*)((nint)data + 246));
		return data;
	}
	internal unsafe static TCalibrationDataV2* qil(TCalibrationDataV2* data)
	{
		tdq((HalfFloat*)((nint)data + 197));
		tdq((HalfFloat*)((nint)data + 199));
		tdq((HalfFloat*)((nint)data + 201));
		tdq((HalfFloat*)((nint)data + 226));
		tdq((HalfFloat*)((nint)data + 228));
		tdq((HalfFloat*)((nint)data + 230));
		tdq((HalfFloat*)((nint)data + 232));
		tdq((HalfFloat*)((nint)data + 234));
		tdq((HalfFloat*)((nint)data + 236));
		return data;
	}
	internal static unsafe void qim()
	{
		crh = kni();
	}
	internal static unsafe void qin()
	{
		crf = knh();
	}
	internal static unsafe void qio()
	{
		crd = kog();
	}
	internal static unsafe void qip()
	{
		crb = kof();
	}
	internal static unsafe void qiq()
	{
		cqp = kqq();
	}
	internal static unsafe void qir()
	{
		cqn = kqp();
	}
	internal static unsafe void qis()
	{
		cpk = kwr();
	}
	internal static unsafe void qit()
	{
		cpi = kwq();
	}
	internal static unsafe void qiu()
	{
		cpg = kxp();
	}
	internal static unsafe void qiv()
	{
		cpe = kxo();
	}
	internal static unsafe void qiw()
	{
		coe = lan();
	}
	internal static unsafe void qix()
	{
		coc = lam();
	}
	internal static unsafe void qiy()
	{
		coa = lbl();
	}
	internal static unsafe void qiz()
	{
		cny = lbk();
	}
	internal static unsafe void qja()
	{
		cnm = lel();
	}
	internal static unsafe void qjb()
	{
		cnk = lek();
	}
	internal static unsafe void qjc()
	{
		cmy = lgj();
	}
	internal static unsafe void qjd()
	{
		cmw = lgi();
	}
	internal static unsafe void qje()
	{
		cly = lyd();
	}
	internal static unsafe void qjf()
	{
		clw = lyc();
	}
	internal static unsafe void qjg()
	{
		clu = lzb();
	}
	internal static unsafe void qjh()
	{
		cls = lza();
	}
	internal static unsafe void qji()
	{
		clg = mcp();
	}
	internal static unsafe void qjj()
	{
		cle = mco();
	}
	internal static unsafe void qjk()
	{
		ckg = mld();
	}
	internal static unsafe void qjl()
	{
		cke = mlc();
	}
	internal static unsafe void qjm()
	{
		ckc = mmb();
	}
	internal static unsafe void qjn()
	{
		cka = mma();
	}
	internal static unsafe void qjo()
	{
		cjo = mqa();
	}
	internal static unsafe void qjp()
	{
		cjm = mpz();
	}
	/// <summary>
	/// Passes a fixed 32-bit seed together with the byte range to jjo; a zero count hashes no
	/// bytes.
	/// </summary>
	internal unsafe static uint qjq(sbyte* _First, uint _Count)
	{
		return jjo(2166136261u, (byte*)_First, _Count);
	}
	/// <summary>
	/// Writes decimal digits backwards, ending just before _RNext, and returns the first digit.
	/// Values above the uint maximum are cut into zero-padded nine-digit blocks. For example,
	/// 12345678901 writes 345678901 and then 12. The do-while makes zero produce "0". The caller
	/// must leave room for up to 20 digits.
	/// </summary>
	internal unsafe static sbyte* qjr(sbyte* _RNext, ulong _UVal)
	{
		while (_UVal > 4294967295uL)
		{
			uint num = (uint)(_UVal % 1000000000);
			_UVal /= 1000000000;
			for (int i = 0; i != 9; i++)
			{
				_RNext--;
				*_RNext = (sbyte)(num % 10 + 48);
				num /= 10;
			}
		}
		uint num2 = (uint)_UVal;
		do
		{
			_RNext--;
			*_RNext = (sbyte)(num2 % 10 + 48);
			num2 /= 10;
		} while (num2 != 0);
		return _RNext;
	}
	/// <summary>
	/// Clears the five flags at offsets 0 to 4, the nine doubles from 8 to 72, the flag at 80 and
	/// the double at 88. The alignment gaps are left as they are.
	/// </summary>
	internal static unsafe FactoryTester_CorrelateWithArtificialEar.side* qlo(FactoryTester_CorrelateWithArtificialEar.side *_This)
	{
		*(sbyte*)_This = 0;
		*(sbyte*)((nint)_This + 1) = 0;
		*(sbyte*)((nint)_This + 2) = 0;
		*(sbyte*)((nint)_This + 3) = 0;
		*(sbyte*)((nint)_This + 4) = 0;
		*(double*)((nint)_This + 8) = 0d;
		*(double*)((nint)_This + 16) = 0d;
		*(double*)((nint)_This + 24) = 0d;
		*(double*)((nint)_This + 32) = 0d;
		*(double*)((nint)_This + 40) = 0d;
		*(double*)((nint)_This + 48) = 0d;
		*(double*)((nint)_This + 56) = 0d;
		*(double*)((nint)_This + 64) = 0d;
		*(double*)((nint)_This + 72) = 0d;
		*(sbyte*)((nint)_This + 80) = 0;
		*(double*)((nint)_This + 88) = 0d;
		return _This;
	}
	/// <summary>
	/// Teardown through qls, then frees 368 bytes if bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* qlr(FactoryTester_CorrelateWithArtificialEar* _this, uint A_0)
	{
		qls(_this);
		if ((A_0 & 1u) != 0u)
		{
			delete(_this, 368u);
		}
		return _this;
	}

	internal static unsafe void tpz(std.ajx* _this, std.hr* _Val)
	{
		qlt(_this, _Val);
	}
	/// <summary>
	/// Offsets 4 and 8 hold the end and capacity-end words. If there is spare room, qlu builds the
	/// element in place at the end. If the vector is full, qmc receives the end position to make
	/// room.
	/// </summary>
	internal static unsafe std.hr* qlt(std.ajx* _this, std.hr* _Val)
	{
		std.hr* result;
		std.hr** ptr = (std.hr**)((nint)(std.akh*)_this + 4);
		int num = *(int*)((nint)(std.akh*)_this + 8);
		if (*(int*)ptr != num)
		{
			result = qlu(_this, qma(_Val));
		}
		else
		{
			std.hr* value = qma(_Val);
			int item = *(int*)ptr;
			std.hr* ptr2 = qmc(_this, item, value);
			result = ptr2;
		}
		return result;
	}
	/// <summary>
	/// Builds a 12-byte element at the current end, lets mvq see the end position, then moves end
	/// forward by 12 and returns the new element's address.
	/// </summary>
	internal static unsafe std.hr* qlu(std.ajx* _this, std.hr* _Val)
	{
		std.hr** ptr = (std.hr**)((nint)(std.akh*)_this + 4);
		std.hr* ptr3 = qma(_Val);
		std.hr* ptr4 = mxg(*(int*)ptr);
		qmb(mvp(_this), ptr4, ptr3);
		mvq(_this, *(int*)ptr, *(int*)ptr);
		std.hr* ptr2 = (std.hr*)*(int*)ptr;
		*(int*)ptr += 12;
		return ptr2;
	}
	internal static void qly(std.ev _First, std.ev _Last)
	{
		qmd(_First, _Last, default(std.fw));
	}
	internal unsafe static std.hr* qma(std.hr* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Placement-new: 12 bytes at _Ptr are set up as a std.hr by jta from _Val, and no heap memory
	/// is allocated.
	/// </summary>
	internal unsafe static void qmb(std.akb* __unnamed000, std.hr* _Ptr, std.hr* _Val)
	{
		jta((std.hr*)@new(12u, (void*)_Ptr), qma(_Val));
	}
	/// <summary>
	/// The element count is the byte span shifted right by 3. qmn runs and the end drops by one
	/// until fewer than two elements are left. A 5-element range makes 4 calls; ranges of 0 or 1
	/// element make none.
	/// </summary>
	internal static unsafe void qmh(double* _First, double* _Last, std.fw _Pred)
	{
		while (2 <= (int)((nint)_Last - (nint)_First) >> 3)
		{
			qmn(_First, _Last, _Pred);
			_Last--;
		}
	}
	/// <summary>
	/// Counts elements from _First to _Last. Above 40, it applies qmp to three spread-out triples
	/// and then to their middle elements. For example, 100 elements give a step of 12 and a double
	/// step of 24. At 40 or fewer, one triple of first, mid and last is used.
	/// </summary>
	internal static unsafe void qmj(double* _First, double* _Mid, double* _Last, std.fw _Pred)
	{
		int num = (int)((nint)_Last - (nint)_First) >> 3;
		if (40 < num)
		{
			int num2 = num + 1 >> 3;
			int num3 = num2 << 1;
			qmp(_First, _First + num2, _First + num3, _Pred);
			qmp(_Mid - num2, _Mid, _Mid + num2, _Pred);
			qmp(_Last - num3, _Last - num2, _Last, _Pred);
			qmp(_First + num2, _Mid, _Last - num2, _Pred);
		}
		else
		{
			qmp(_First, _Mid, _Last, _Pred);
		}
	}
	internal static unsafe void qmk(double* _Left, double* _Right)
	{
		qmq(_Left, _Right);
	}
	/// <summary>
	/// Stores the two double pointers as a pair of words.
	/// </summary>
	internal unsafe static std.axp* qml(std.axp* _Val, double** _Val1, double** _Val2)
	{
		*(int*)_Val = *(int*)qmr(_Val1);
		*(int*)((nint)_Val + 4) = *(int*)qmr(_Val2);
		return _Val;
	}
	internal unsafe static double* qmo(double* _First, double* _Last, double* _Dest)
	{
		return qmu(_First, _Last, _Dest);
	}
	internal unsafe static double** qmr(double** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Copies the first element into _Dest, then calls qmm with hole index 0 over the full element
	/// count, using _Val as the value to place.
	/// </summary>
	internal static unsafe void qmt(double *_First, double *_Last, double *_Dest, double *_Val, std.fw _Pred)
	{
		*_Dest = *jub(_First);
		double* value = jub(_Val);
		int num = (int)((nint)_Last - (nint)_First) >> 3;
		qmm(_First, 0, num, value, _Pred);
	}
	/// <summary>
	/// Copies backward so the block ends at _Dest, and returns its new start. For example, 3
	/// doubles are 24 bytes written at _Dest - 3. memmove keeps overlapping ranges correct.
	/// </summary>
	internal static unsafe double* qmu(double* _First, double* _Last, double* _Dest)
	{
		uint num = (uint)((nint)_Last - (nint)_First);
		return (double*)memmove(_Dest - (long)(num >> 3), _First, num);
	}
	internal static unsafe void qmv()
	{
		crh = kni();
	}
	internal static unsafe void qmw()
	{
		crf = knh();
	}
	internal static unsafe void qmx()
	{
		crd = kog();
	}
	internal static unsafe void qmy()
	{
		crb = kof();
	}
	internal static unsafe void qmz()
	{
		cqp = kqq();
	}
	internal static unsafe void qna()
	{
		cqn = kqp();
	}
	internal static unsafe void qnb()
	{
		cpk = kwr();
	}
	internal static unsafe void qnc()
	{
		cpi = kwq();
	}
	internal static unsafe void qnd()
	{
		cpg = kxp();
	}
	internal static unsafe void qne()
	{
		cpe = kxo();
	}
	internal static unsafe void qnf()
	{
		coe = lan();
	}
	internal static unsafe void qng()
	{
		coc = lam();
	}
	internal static unsafe void qnh()
	{
		coa = lbl();
	}
	internal static unsafe void qni()
	{
		cny = lbk();
	}
	internal static unsafe void qnj()
	{
		cnm = lel();
	}
	internal static unsafe void qnk()
	{
		cnk = lek();
	}
	internal static unsafe void qnl()
	{
		cmy = lgj();
	}
	internal static unsafe void qnm()
	{
		cmw = lgi();
	}
	internal static unsafe void qnn()
	{
		cly = lyd();
	}
	internal static unsafe void qno()
	{
		clw = lyc();
	}
	internal static unsafe void qnp()
	{
		clu = lzb();
	}
	internal static unsafe void qnq()
	{
		cls = lza();
	}
	internal static unsafe void qnr()
	{
		clg = mcp();
	}
	internal static unsafe void qns()
	{
		cle = mco();
	}
	internal static unsafe void qnt()
	{
		ckg = mld();
	}
	internal static unsafe void qnu()
	{
		cke = mlc();
	}
	internal static unsafe void qnv()
	{
		ckc = mmb();
	}
	internal static unsafe void qnw()
	{
		cka = mma();
	}
	internal static unsafe void qnx()
	{
		cjo = mqa();
	}
	internal static unsafe void qny()
	{
		cjm = mpz();
	}
	/// <summary>
	/// Teardown through qpv, then frees 256 bytes if bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* qpu(FactoryTest_EnvironmentalSensors* _this, uint A_0)
	{
		qpv(_this);
		if ((A_0 & 1u) != 0u)
		{
			delete(_this, 256u);
		}
		return _this;
	}
	/// <summary>
	/// Runs mvm on the list and ignores A_0.
	/// </summary>
	internal unsafe static std.ajz* mut(std.ajz* list, void* A_0)
	{
		mvm((std.aka*)list);
		return list;
	}
	/// <summary>
	/// Builds an iterator over the vector's begin word, with the vector itself as the parent
	/// container.
	/// </summary>
	internal unsafe static std.axv* nbu(std.hp* vector, std.axv* _Vec)
	{
		std.pz* ptr = (std.pz*)vector;
		std.pz* container = qqc(ptr);
		int num = *(int*)ptr;
		qpz(_Vec, (long*)num, (std._Container_base0*)container);
		return _Vec;
	}
	internal unsafe static std.axv* qpz(std.axv* _this, long* _Parg, std._Container_base0* _Pvector)
	{
		nbz((std.ajw*)_this, _Parg, _Pvector);
		return _this;
	}
	internal static unsafe std.pz* qqc(std.pz* _Val)
	{
		return _Val;
	}
	internal unsafe static long* qqd(long* _First, long* _Last, long* _Dest)
	{
		return nco(_First, _Last, _Dest);
	}
	internal static unsafe void qqe(std.ju* __unnamed000, long* _Ptr)
	{
	}
	/// <summary>
	/// Resizes a vector of 8-byte elements. If it shrinks, mwe and mwq handle the tail and end
	/// moves back. If it grows within capacity, the new slots are zero-filled; for example, size 4,
	/// capacity 8 and new size 6 zero-fills 16 bytes. If it grows past capacity, qqj takes over. An
	/// equal size changes nothing.
	/// </summary>
	internal unsafe static void qqf(std.hp* _this, uint _Newsize, std._Value_init_tag* _Val)
	{
		std.pz* ptr = (std.pz*)_this;
		long** ptr2 = (long**)ptr;
		long** ptr3 = (long**)((nint)ptr + 4);
		uint num = (uint)((long)(*(int*)ptr3 - *(int*)ptr2) >> 3);
		if (_Newsize < num)
		{
			long* value = (long*)(*(int*)ptr2 + (int)(_Newsize * 8u));
			mwe(_this, value, *(int*)ptr3);
			mwq(_this, value, *(int*)ptr3);
			*(int*)ptr3 = (int)value;
		}
		else if (_Newsize > num)
		{
			uint num2 = (uint)((long)(*(int*)((nint)ptr + 8) - *(int*)ptr2) >> 3);
			if (_Newsize <= num2)
			{
				long* value = (long*)*(int*)ptr3;
				*(int*)ptr3 = (int)qqi(_this, value, _Newsize - num, *_Val);
				mwe(_this, value, value);
			}
			else
			{
				qqj(_this, _Newsize, _Val);
			}
		}
	}
	internal static unsafe double* qqg(double* _First, double* _Last, double* _Dest)
	{
		return jvj(_First, _Last, _Dest);
	}
	internal static unsafe void qqh(std.hs* __unnamed000, double* _Ptr)
	{
	}
	internal unsafe static long* qqi(std.hp* vector, long* _Dest, uint _Count, std._Value_init_tag __unnamed002)
	{
		return qqk(_Dest, _Count, mwd(vector));
	}
	/// <summary>
	/// Zeroes _Count 8-byte slots starting from mxq(_First) and returns the position just past
	/// them. The allocator is not used.
	/// </summary>
	internal unsafe static long* qqk(long* _First, uint _Count, std.ju* _Al)
	{
		long* ptr = mxq(_First);
		qql(ptr, (long*)ptr + (long)_Count);
		return (long*)_First + (long)_Count;
	}
	/// <summary>
	/// A byte-wise zero fill is valid here because all-zero bits are the value given to new long
	/// elements.
	/// </summary>
	internal unsafe static long* qql(long* _First, long* _Last)
	{
		memset(_First, 0, (uint)((sbyte*)_Last - (sbyte*)_First));
		return _Last;
	}
	internal static unsafe void qqm()
	{
		crh = kni();
	}
	internal static unsafe void qqn()
	{
		crf = knh();
	}
	internal static unsafe void qqo()
	{
		crd = kog();
	}
	internal static unsafe void qqp()
	{
		crb = kof();
	}
	internal static unsafe void qqq()
	{
		cqp = kqq();
	}
	internal static unsafe void qqr()
	{
		cqn = kqp();
	}
	internal static unsafe void qqs()
	{
		cpk = kwr();
	}
	internal static unsafe void qqt()
	{
		cpi = kwq();
	}
	internal static unsafe void qqu()
	{
		cpg = kxp();
	}
	internal static unsafe void qqv()
	{
		cpe = kxo();
	}
	internal static unsafe void qqw()
	{
		coe = lan();
	}
	internal static unsafe void qqx()
	{
		coc = lam();
	}
	internal static unsafe void qqy()
	{
		coa = lbl();
	}
	internal static unsafe void qqz()
	{
		cny = lbk();
	}
	internal static unsafe void qra()
	{
		cnm = lel();
	}
	internal static unsafe void qrb()
	{
		cnk = lek();
	}
	internal static unsafe void qrc()
	{
		cmy = lgj();
	}
	internal static unsafe void qrd()
	{
		cmw = lgi();
	}
	internal static unsafe void qre()
	{
		cly = lyd();
	}
	internal static unsafe void qrf()
	{
		clw = lyc();
	}
	internal static unsafe void qrg()
	{
		clu = lzb();
	}
}
