/*
 * Gives raw pointer access to records laid out in native memory for the tympanometer code.
 * Fixed-offset readers cover preference, reflex and test records. Many parameterless refresh
 * methods copy freshly produced values into shared static fields. Further helpers handle a
 * growable array of 4-byte ReflexType values and a sequence of 120-byte ReflexSegment records,
 * each tracked by 32-bit first, last and end slots. Appending flows from ryl to rym, which either
 * builds the value in spare room through ryn or grows the array through saa; sao picks the new
 * capacity and sam installs the new buffer. Every pointer is stored in a 32-bit int slot, so each
 * address must fit in 32 bits.
 */
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 
{
	/// <summary>
	/// Returns the int at offset 8 minus the int at offset 0. For example, 0x1040 and 0x1000 give
	/// 64. If offset 8 holds the smaller value, the negative difference wraps to a large uint.
	/// </summary>
	internal static uint rqu(std.ty* stream)
	{
		std.xo* buffer = (std.xo*)stream;

		return ((uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer));
	}

	/// <summary>
	/// Copies the bytes in [_First, _Last) to _Dest through ral, after unwrapping the pointers with
	/// rak and oqm. It returns one past the last byte written, so copying 10 bytes returns _Dest +
	/// 10.
	/// </summary>
	internal static byte* rqv(byte* _First, byte* _Last, byte* _Dest, std.tz* _Al)
	{
		byte* last;
		byte* first = rak(_First);

		last = rak(_Last);
		ral(first, last, oqm(_Dest));

		byte* destEnd = _Dest + (last - first);

		return (destEnd);
	}


	/// <summary>
	/// Each refresh method assigns one producer's result to one static field. The same field and
	/// producer pairs appear again in ruk to rvn, sbo to scr and sfo to sgr, so the matching
	/// methods in each group have identical effects.
	/// </summary>
	internal static void rqw()
	{
		crh = kni();
	}

	internal static void rqx()
	{
		crf = knh();
	}

	internal static void rqy()
	{
		crd = kog();
	}

	internal static void rqz()
	{
		crb = kof();
	}

	internal static void rra()
	{
		cqp = kqq();
	}

	internal static void rrb()
	{
		cqn = kqp();
	}

	internal static void rrc()
	{
		cpk = kwr();
	}

	internal static void rrd()
	{
		cpi = kwq();
	}

	internal static void rre()
	{
		cpg = kxp();
	}

	internal static void rrf()
	{
		cpe = kxo();
	}

	internal static void rrg()
	{
		coe = lan();
	}

	internal static void rrh()
	{
		coc = lam();
	}

	internal static void rri()
	{
		coa = lbl();
	}

	internal static void rrj()
	{
		cny = lbk();
	}

	internal static void rrk()
	{
		cnm = lel();
	}

	internal static void rrl()
	{
		cnk = lek();
	}

	internal static void rrm()
	{
		cmy = lgj();
	}

	internal static void rrn()
	{
		cmw = lgi();
	}

	internal static void rro()
	{
		cly = lyd();
	}

	internal static void rrp()
	{
		clw = lyc();
	}

	internal static void rrq()
	{
		clu = lzb();
	}

	internal static void rrr()
	{
		cls = lza();
	}

	internal static void rrs()
	{
		clg = mcp();
	}

	internal static void rrt()
	{
		cle = mco();
	}

	internal static void rru()
	{
		ckg = mld();
	}

	internal static void rrv()
	{
		cke = mlc();
	}

	internal static void rrw()
	{
		ckc = mmb();
	}

	internal static void rrx()
	{
		cka = mma();
	}

	internal static void rry()
	{
		cjo = mqa();
	}

	internal static void rrz()
	{
		cjm = mpz();
	}


	/// <summary>
	/// Returns a pointer into the preferences block at byte 536 rather than a copied value, so
	/// writing through it changes the stored preference. The other accessors below work the same
	/// way at their own offsets.
	/// </summary>
	internal static bool* rtt(UserPreferences* preferences)
	{
		bool* result = (bool*)((byte*)preferences + 536);

		return (result);
	}

	internal static bool* rtu(UserPreferences* preferences)
	{
		bool* result = (bool*)((byte*)preferences + 592);

		return (result);
	}

	internal static bool* rtv(UserPreferences* preferences)
	{
		bool* result = (bool*)((byte*)preferences + 620);

		return (result);
	}

	internal static bool* rtw(UserPreferences* preferences)
	{
		bool* result = (bool*)((byte*)preferences + 648);

		return (result);
	}

	/// <summary>
	/// Yields the std.ez object that starts at byte 488 of the preferences block.
	/// </summary>
	internal static std.ez* rtx(UserPreferences* preferences)
	{
		std.ez* result = (std.ez*)((byte*)preferences + 488);

		return (result);
	}

	/// <summary>
	/// Returns a pointer to the double at byte 680; rua does the same for the double at byte 744.
	/// </summary>
	internal static double* rty(UserPreferences* preferences)
	{
		double* result = (double*)((byte*)preferences + 680);

		return (result);
	}

	internal static bool* rtz(UserPreferences* preferences)
	{
		bool* result = (bool*)((byte*)preferences + 712);

		return (result);
	}

	internal static double* rua(UserPreferences* preferences)
	{
		double* result = (double*)((byte*)preferences + 744);

		return (result);
	}


	/// <summary>
	/// Calls jot on the std.ez held at byte 4 of the bak record, which is the same field that rui
	/// writes.
	/// </summary>
	internal static void ruf(bak* self)
	{
		jot((std.ez*)((byte*)self + 4));

		return;
	}

	/// <summary>
	/// Reads the flag byte at offset 0 of the bak record, which rui sets; any nonzero value counts
	/// as true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ruh(bak* self)
	{
		bool result = (*((byte*)self) != 0);

		return (result);
	}
	/// <summary>
	/// Byte 28 marks whether a value has been stored yet. On the first call, both the flag at byte
	/// 0 and the marker are set to 1. On later calls, the flag gets kdw's result for rhs against
	/// the previous value. kdw must run before toj overwrites the stored value; otherwise it would
	/// compare rhs with itself.
	/// </summary>
	internal static bak* rui(bak* self, std.ez* rhs)
	{
		if (*((byte*)self + 28) == 0)
		{
			(*((sbyte*)self))=(sbyte)1;
			(*((sbyte*)self + 28))=(sbyte)1;
		}
		else
		{
			(*(bool*)self) = kdw(rhs, (std.ez*)((byte*)self + 4));
		}

		toj((std.ez*)((byte*)self + 4), rhs);

		return (self);
	}


	internal static void ruk()
	{
		crh = kni();
	}

	internal static void rul()
	{
		crf = knh();
	}

	internal static void rum()
	{
		crd = kog();
	}

	internal static void run()
	{
		crb = kof();
	}

	internal static void ruo()
	{
		cqp = kqq();
	}

	internal static void rup()
	{
		cqn = kqp();
	}

	internal static void ruq()
	{
		cpk = kwr();
	}

	internal static void rur()
	{
		cpi = kwq();
	}

	internal static void rus()
	{
		cpg = kxp();
	}

	internal static void rut()
	{
		cpe = kxo();
	}

	internal static void ruu()
	{
		coe = lan();
	}

	internal static void ruv()
	{
		coc = lam();
	}

	internal static void ruw()
	{
		coa = lbl();
	}

	internal static void rux()
	{
		cny = lbk();
	}

	internal static void ruy()
	{
		cnm = lel();
	}

	internal static void ruz()
	{
		cnk = lek();
	}

	internal static void rva()
	{
		cmy = lgj();
	}

	internal static void rvb()
	{
		cmw = lgi();
	}

	internal static void rvc()
	{
		cly = lyd();
	}

	internal static void rvd()
	{
		clw = lyc();
	}

	internal static void rve()
	{
		clu = lzb();
	}

	internal static void rvf()
	{
		cls = lza();
	}

	internal static void rvg()
	{
		clg = mcp();
	}

	internal static void rvh()
	{
		cle = mco();
	}

	internal static void rvi()
	{
		ckg = mld();
	}

	internal static void rvj()
	{
		cke = mlc();
	}

	internal static void rvk()
	{
		ckc = mmb();
	}

	internal static void rvl()
	{
		cka = mma();
	}

	internal static void rvm()
	{
		cjo = mqa();
	}

	internal static void rvn()
	{
		cjm = mpz();
	}


	/// <summary>
	/// Reads the int stored at byte 40 of the segment.
	/// </summary>
	internal static int rwu(ReflexSegment* segment)
	{
		int result = (*(int*)((byte*)segment + 40));

		return (result);
	}

	internal static double rxh(std.ez* reflex_str)
	{
		double result = 70;

		return (result);
	}

	/// <summary>
	/// True when the byte at offset 272 of the tester is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rxm(ReflexTester* tester)
	{
		bool result = (*((byte*)tester + 272) != 0);

		return (result);
	}

	internal static int rxo()
	{
		int result = -1;

		return (result);
	}

	/// <summary>
	/// Only LeftIpsi and RightContra map to Left; every other value maps to Right, including
	/// LeftContra and RightIpsi.
	/// </summary>
	internal static KwSide rxp(ReflexType reflex_type)
	{
		KwSide result = (reflex_type == ReflexType.LeftIpsi || reflex_type == ReflexType.RightContra) ? KwSide.Left : KwSide.Right;

		return (result);
	}

	/// <summary>
	/// Clears Visible and Enabled together so the two states stay in step; ButtonShow sets both
	/// back.
	/// </summary>
	internal static void ButtonHide(Button but)
	{
		but.Visible	= false;
		but.Enabled	= false;
	}

	internal static void ButtonShow(Button but)
	{
		but.Visible	= true;
		but.Enabled	= true;
	}


	/// <summary>
	/// The last checked button wins if more than one is checked. If none is checked, index stays 0
	/// and selection moves to the second button. Selection wraps around: with 3 buttons and button
	/// 2 checked, button 0 is selected. An empty array still indexes element 0, and a null array
	/// fails at Length.
	/// </summary>
	internal static void SelectNextRadioButton(RadioButton[] rb_list)
	{
		uint i, index;

		index = 0;

		uint size = (uint)rb_list.Length;

		for (i=0; i<size; ++i)	
		{				
			if (rb_list[i].Checked)	
			{						
				index = i;	
			}		
		}				

		if (index+1 < size)	
		{						
			index +=1;	
		}			
		else		
		{						
			index = 0;	
		}		

		rb_list[index].Select();
	}


	/// <summary>
	/// Passes the target through rzv and reads the segment pointer from it with ryv; the tag does
	/// not affect the result.
	/// </summary>
	internal static ReflexSegment* ryf(std.bat* _Target, std.bx tag)
	{
		ReflexSegment* result = ryv(rzv(_Target));

		return (result);
	}

	/// <summary>
	/// Stores the two pointers as 32-bit ints: first at offset 0, last at offset 4.
	/// </summary>
	internal static std.ry* ryh(std.ry* self, ReflexType* _First_arg, ReflexType* _Last_arg)
	{
		(*(int*)self)=(int)_First_arg;
		(*(int*)((byte*)self+4))=(int)_Last_arg;

		return (self);
	}

	/// <summary>
	/// The array is empty exactly when its first and last slots are equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ryi(std.rw* self)
	{
		std.xa* vector = (std.xa*)self;
		bool result = ((*(int*)vector) == (*(int*)((byte*)vector+4)));

		return (result);
	}
	/// <summary>
	/// Builds an end iterator from the last slot, tied to the array through rzw; ryk below does the
	/// same from the first slot for begin.
	/// </summary>
	internal static std.sh* ryj(std.rw* self, std.sh* iterator)
	{
		std.xa* vector = (std.xa*)self;
		int last;
		std.xa* proxy = rzw(vector);

		last = (*(int*)((byte*)vector+4));
		ryy(iterator, (ReflexType*)last, (std._Container_base0*)proxy);

		return (iterator);
	}

	internal static std.sh* ryk(std.rw* self, std.sh* iterator)
	{
		std.xa* vector = (std.xa*)self;
		int first;
		std.xa* proxy = rzw(vector);

		first = (*(int*)vector);
		ryy(iterator, (ReflexType*)first, (std._Container_base0*)proxy);

		return (iterator);
	}

	/// <summary>
	/// Appends one value by passing it straight to rym.
	/// </summary>
	internal static void ryl(std.rw* self, ReflexType* _Val)
	{
		rym(self, rzx(_Val));
		return;
	}

	/// <summary>
	/// When the last slot differs from the end slot, there is spare capacity and ryn builds the
	/// value in place. Otherwise saa receives the current last position and grows the storage.
	/// Either way, the result points at the new element.
	/// </summary>
	internal static ReflexType* rym(std.rw* self, ReflexType* value)
	{
		ReflexType* result;
		std.xa* vector = (std.xa*)self;
		int* lastSlot = (int*)((byte*)vector + 4);

		if ((*lastSlot) != (*(int*)((byte*)vector + 8)))
		{
			result = ryn(self, rzy(value));
		}
		else
		{
			ReflexType* forwarded = rzy(value);
			int last = *lastSlot;

			result = saa(self, (ReflexType*)last, forwarded);
		}

		return (result);

	}

	/// <summary>
	/// Requires spare capacity, which rym checks before calling. rzz constructs the value at the
	/// current last position, and then last moves forward by 4 bytes, one ReflexType. The returned
	/// pointer is the element's address taken before that advance.
	/// </summary>
	internal static ReflexType* ryn(std.rw* self, ReflexType* value)
	{
		ReflexType* target;
		ReflexType* result;
		std.xa* vector = (std.xa*)self;
		int* lastSlot = (int*)((byte*)vector + 4);

		ReflexType* forwarded = rzy(value);

		target = kik((ReflexType*)(*lastSlot));

		rzz(tpi(self), target, forwarded);

		rzb(self, (ReflexType*)(*lastSlot), (ReflexType*)(*lastSlot));

		result = (ReflexType*)(*lastSlot);
		(*lastSlot) = (*lastSlot) + 4;

		return (result);
	}

	internal static std.ua* ryp(std.ua* allocator)
	{
		return (allocator);
	}
	/// <summary>
	/// Elements are 120 bytes each, so a span of 360 bytes between the first and last slots gives a
	/// count of 3.
	/// </summary>
	internal static uint ryq(std.ub* self)
	{
		std.xp* deque = (std.xp*)self;
		uint result = (uint)(((*(int*)((byte*)deque+4)) - (*(int*)deque)) / 120);

		return (result);
	}
	/// <summary>
	/// Moves the iterator back one element in place through rzh and returns the same iterator.
	/// </summary>
	internal static std.bat* ryu(std.bat* iterator)
	{
		rzh((std.baw*)iterator);

		return (iterator);
	}

	/// <summary>
	/// Reads the segment address held in the iterator; ryw returns it unchanged.
	/// </summary>
	internal static ReflexSegment* ryv(std.bat* iterator)
	{
		ReflexSegment* result = ryw(rzi((std.baw*)iterator));

		return (result);

	}

	internal static ReflexSegment* ryw(ReflexSegment* _Ptr)
	{
		ReflexSegment* result = _Ptr;

		return (result);
	}


	internal static ReflexSegment* ryx(std.bat* iterator)
	{
		ReflexSegment* result = rzj((std.baw*)iterator);

		return (result);
	}

	/// <summary>
	/// Sets the iterator's pointer and container link through rzk.
	/// </summary>
	internal static std.sh* ryy(std.sh* iterator, ReflexType* _Parg, std._Container_base0* _Pvector)
	{
		rzk((std.vf*)iterator, _Parg, _Pvector);

		return (iterator);
	}

	/// <summary>
	/// Reads the second pointer of a range built by ryh; rza below reads the first.
	/// </summary>
	internal static ReflexType* ryz(std.ry* range)
	{
		ReflexType* result = (ReflexType*)(*(int*)((byte*)range+4));

		return (result);
	}
	internal static ReflexType* rza(std.ry* range)
	{
		ReflexType* result = (ReflexType*)(*(int*)range);

		return (result);
	}

	internal static void rzb(std.rw* self, ReflexType* _First, ReflexType* _Last)
	{
		return;
	}

	/// <summary>
	/// Releases self's current contents with kbj first, so the buffer is not lost when its slots
	/// are overwritten. Then sag handles the allocators, and rzl takes over _Right's buffer.
	/// </summary>
	internal static void rzc(std.rw* self, std.rw* _Right, std._Equal_allocators tag)
	{
		kbj(self);

		std.ua* rightAllocator = tpi(_Right);
		sag(tpi(self), rightAllocator);

		rzl((std.xa*)self, (std.xa*)_Right);
		return;
	}

	/// <summary>
	/// Takes over _Right's buffer through rzl without calling kbj on self first.
	/// </summary>
	internal static void rzd(std.rw* self, std.rw* _Right, std.bf tag)
	{
		rzl((std.xa*)self, (std.xa*)_Right);
		return;
	}

	/// <summary>
	/// Builds an end iterator over the segment sequence from its last slot; rzf below builds begin
	/// from the first slot.
	/// </summary>
	internal static std.bat* rze(std.ub* self, std.bat* iterator)
	{
		std.xp* deque = (std.xp*)self;
		int last;
		std.xp* proxy = sah(deque);

		last = (*(int*)((byte*)deque+4));
		rzg(iterator, (ReflexSegment*)last, (std._Container_base0*)proxy);

		return (iterator);
	}

	internal static std.bat* rzf(std.ub* self, std.bat* iterator)
	{
		std.xp* deque = (std.xp*)self;
		int first;
		std.xp* proxy = sah(deque);

		first = (*(int*)deque);
		rzg(iterator, (ReflexSegment*)first, (std._Container_base0*)proxy);

		return (iterator);
	}

	internal static std.bat* rzg(std.bat* iterator, ReflexSegment* _Parg, std._Container_base0* _Pvector)
	{
		rzm((std.baw*)iterator, _Parg, _Pvector);

		return (iterator);
	}

	/// <summary>
	/// Subtracting 120 steps back one ReflexSegment, for example from 0x2078 to 0x2000.
	/// </summary>
	internal static std.baw* rzh(std.baw* iterator)
	{
		(*(int*)iterator)-=(120);

		return (iterator);
	}

	internal static ReflexSegment* rzi(std.baw* iterator)
	{
		ReflexSegment* result = (ReflexSegment*)(*(int*)iterator);

		return (result);
	}

	internal static ReflexSegment* rzj(std.baw* iterator)
	{
		ReflexSegment* result = (ReflexSegment*)(*(int*)iterator);

		return (result);
	}

	/// <summary>
	/// Stores the element address first, then links the iterator to its container with jkm.
	/// </summary>
	internal static std.vf* rzk(std.vf* iterator, ReflexType* _Parg, std._Container_base0* _Pvector)
	{
		(*(int*)iterator)=((int)_Parg);
		jkm((std._Iterator_base0*)iterator, (void*)_Pvector);

		return (iterator);
	}

	/// <summary>
	/// Copies all three slots from _Right, then zeroes _Right's slots, so _Right is left empty and
	/// self holds the buffer. If self and _Right are the same object, all three slots end up zero.
	/// </summary>
	internal static void rzl(std.xa* self, std.xa* _Right)
	{
		jvm((std._Container_base0*)self, (std._Container_base0*)_Right);

		(*(int*)self)=((*(int*)_Right));
		(*(int*)((byte*)self+4))=((*(int*)((byte*)_Right+4)));
		(*(int*)((byte*)self+8))=((*(int*)((byte*)_Right+8)));
		(*(int*)_Right)=(0);
		(*(int*)((byte*)_Right+4))=(0);
		(*(int*)((byte*)_Right+8))=(0);
		return;
	}

	internal static std.baw* rzm(std.baw* iterator, ReflexSegment* _Parg, std._Container_base0* _Pvector)
	{
		(*(int*)iterator)=((int)_Parg);
		jkm((std._Iterator_base0*)iterator, (void*)_Pvector);

		return (iterator);
	}

	internal static ReflexType* rzo(std.sh* _It)
	{
		ReflexType* result = sai(_It);

		return (result);
	}
	/// <summary>
	/// Packs the two double pointers into a pair as 32-bit ints.
	/// </summary>
	internal static l.__l2.bau* rzs(l.__l2.bau* self, double* first, double* second)
	{
		(*(int*)self)=((int)first);
		(*(int*)((byte*)self+4))=((int)second);

		return (self);
	}

	/// <summary>
	/// Returns the negation of sba's result for the same two arguments.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rzu(std.bav* _Left, std.bav* _Right)
	{
		bool result = !sba(_Left, _Right);

		return (result);

	}

	internal static std.bat* rzv(std.bat* _Arg)
	{
		std.bat* result = _Arg;

		return (result);
	}

	internal static std.xa* rzw(std.xa* _Val)
	{
		std.xa* result = _Val;

		return (result);
	}

	internal static ReflexType* rzx(ReflexType* _Arg)
	{
		ReflexType* result = _Arg;

		return (result);
	}
	internal static ReflexType* rzy(ReflexType* _Arg)
	{
		ReflexType* result = _Arg;

		return (result);
	}

	internal static void rzz(std.ua* allocator, ReflexType* _Ptr, ReflexType* value)
	{
		(*(int*)@new(4u, (void*)_Ptr))=((*(int*)rzy(value)));
		return;
	}

	internal static std.rw* sab(std.rw* _Val)
	{
		std.rw* result = _Val;

		return (result);

	}

	internal static std.ua* sac(std.ua* _Arg)
	{
		std.ua* result = _Arg;

		return (result);
	}

	/// <summary>
	/// Passes the allocator through sbb, then lets kfw set up the array's slots; saf below does the
	/// same without a source allocator.
	/// </summary>
	internal static std.wf* sad(std.wf* self, std._One_then_variadic_args_t tag, std.ua* _Val1)
	{
		sbb(_Val1);

		kfw((std.xa*)self);

		return (self);
	}

	internal static std.wf* saf(std.wf* self, std._Zero_then_variadic_args_t tag)
	{
		ryp((std.ua*)self);

		kfw((std.xa*)self);

		return (self);
	}

	internal static void sag(std.ua* _Left, std.ua* _Right)
	{
		sac(_Right);
		return;
	}

	internal static std.xp* sah(std.xp* _Val)
	{
		std.xp* result = _Val;

		return (result);
	}


	/// <summary>
	/// Dereferences the iterator by passing its stored address through kik.
	/// </summary>
	internal static ReflexType* sai(std.sh* iterator)
	{
		ReflexType* result = kik((ReflexType*)(*(int*)iterator));

		return (result);

	}

	/// <summary>
	/// Returns the inverse of sak, which compares the two stored addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool saj(std.vf* self, std.vf* _Right)
	{
		bool result = !sak(self, _Right);

		return (result);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool sak(std.vf* self, std.vf* _Right)
	{
		sas(self, _Right);

		bool result = ((*(int*)self) == (*(int*)_Right));

		return (result);
	}

	/// <summary>
	/// If a buffer exists, its elements in [first, last) are destroyed with kcu. The buffer is then
	/// released with kcw, using capacity (end - first) &gt;&gt; 2. The new slots are set from
	/// _Newvec. For example, a buffer at 0x1000 with size 3 and capacity 6 gives last 0x100C and
	/// end 0x1018.
	/// </summary>
	internal static void sam(std.rw* self, ReflexType* _Newvec, uint _Newsize, uint _Newcapacity)
	{
		std.xa* vector = (std.xa*)self;
		int* firstSlot = (int*)vector;
		int* lastSlot = (int*)((byte*)vector + 4);
		int* endSlot = (int*)((byte*)vector + 8);

		jom((std._Container_base0*)vector);

		if ((*firstSlot) != 0)
		{
			kcu(self, (ReflexType*)(*firstSlot), (ReflexType*)(*lastSlot));

			std.ua* allocator = tpi(self);
			uint capacity = (uint)((*endSlot) - (*firstSlot) >> 2);
			int first = (*firstSlot);
			kcw(allocator, (ReflexType*)first, capacity);
		}

		(*firstSlot)=((int)_Newvec);
		(*lastSlot)=((int)((byte*)_Newvec + (int)_Newsize*4));
		(*endSlot)=((int)((byte*)_Newvec + (int)_Newcapacity*4));

		return;
	}

	/// <summary>
	/// When the requested capacity exceeds sar's limit, sal is called before kbk reserves the
	/// storage.
	/// </summary>
	internal static void san(std.rw* self, uint _Newcapacity)
	{
		if (_Newcapacity > sar(self))
		{
			sal();
		}
		kbk(self, _Newcapacity);

		return;
	}

	/// <summary>
	/// Grows capacity by half, but never below _Newsize. With capacity 4, a request for 5 gives 6
	/// and a request for 10 gives 10; capacity 0 gives the request itself. When adding half would
	/// exceed sar's limit, the request is used unchanged, which avoids the overflow.
	/// </summary>
	internal static uint sao(std.rw* self, uint _Newsize)
	{
		uint result;
		uint oldCapacity = sau(self);

		if (oldCapacity > sar(self) - oldCapacity / 2u)
		{
			result = _Newsize;
		}
		else
		{
			uint geometric = oldCapacity + oldCapacity / 2u;

			result = (geometric < _Newsize) ? _Newsize : geometric;
		}

		return (result);
	}

	/// <summary>
	/// Copies [_First, _Last) to _Dest through sbe using this array's allocator and returns the end
	/// of the copy.
	/// </summary>
	internal static ReflexType* saq(std.rw* self, ReflexType* _First, ReflexType* _Last, ReflexType* _Dest)
	{
		ReflexType* result = sbe(_First, _Last, _Dest, tpi(self));

		return (result);

	}

	internal static void sas(std.vf* self, std.vf* _Right)
	{
		return;
	}

	internal static void sat(std.rw* self, ReflexType* _First, ReflexType* _Last, ReflexType* _Dest, std.bf tag)
	{
		sbe(_First, _Last, _Dest, tpi(self));

		return;
	}

	/// <summary>
	/// Capacity in elements: 24 bytes between the first and end slots gives 6.
	/// </summary>
	internal static uint sau(std.rw* self)
	{
		std.xa* vector = (std.xa*)self;
		uint result = ((uint)((*(int*)((byte*)vector+8)) - (*(int*)vector) >> 2));

		return (result);
	}

	internal static uint sav(std.ua* allocator)
	{
		uint result = ((uint)(0x3fffffff));

		return (result);
	}

	internal static void saw(std.sh* _First, std.sh* _Last)
	{
		return;
	}

	/// <summary>
	/// Points the iterator at the address read from _UIt, using sbh.
	/// </summary>
	internal static void say(std.sh* _It, ReflexType** _UIt)
	{
		sbh((std.vf*)_It, (ReflexType*)(*(int*)_UIt));

		return;
	}
	internal static std.ua* sbb(std.ua* _Arg)
	{
		std.ua* result = _Arg;

		return (result);
	}

	/// <summary>
	/// Counts 4-byte elements, so a 16-byte span gives 4.
	/// </summary>
	internal static int sbc(ReflexType* _First, ReflexType* _Last)
	{
		return ((int)((byte*)_Last - (byte*)_First >> 2));
	}

	internal static ReflexType* sbd(std.rw* self, ReflexType* _First, ReflexType* _Last, ReflexType* _Dest)
	{
		ReflexType* result = sbk(_First, _Last, _Dest, tpi(self));

		return (result);

	}

	/// <summary>
	/// Copies with kjt and returns _Dest advanced by the same number of whole 4-byte elements. For
	/// example, 3 elements returns _Dest + 12 bytes.
	/// </summary>
	internal static ReflexType* sbe(ReflexType* _First, ReflexType* _Last, ReflexType* _Dest, std.ua* _Al)
	{
		ReflexType* last;
		ReflexType* first = kjs(_First);
		last = kjs(_Last);
		kjt(first, last, kik(_Dest));

		ReflexType* destEnd = (ReflexType*)((byte*)_Dest + ((byte*)last - (byte*)first >> 2) * 4);

		return (destEnd);
	}

	/// <summary>
	/// Two iterators are equal when they hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool sbg(std.baw* self, std.baw* _Right)
	{
		sbi(self, _Right);

		bool result = ((*(int*)self) == (*(int*)_Right));

		return (result);
	}

	/// <summary>
	/// Stores the element address, passed through sbl, into the iterator's first slot.
	/// </summary>
	internal static void sbh(std.vf* iterator, ReflexType* _It)
	{
		(*(int*)iterator)=((int)sbl(_It));
		return;
	}

	internal static void sbi(std.baw* self, std.baw* _Right)
	{
		return;
	}

	/// <summary>
	/// Searches linearly, comparing each element's int value with *_Val. It returns the first
	/// match, or _Last when there is none; an empty range returns immediately.
	/// </summary>
	internal static ReflexType* sbj(ReflexType* _First, ReflexType* _Last, ReflexType* _Val, std.bx tag)
	{
		while (_First != _Last)
		{
			if ((*(int*)_First) == (*(int*)_Val))
			{
				break;
			}

			_First = (ReflexType*)((byte*)_First + 4);
		}

		return (_First);

	}

	/// <summary>
	/// Works like sbe, but the bytes are moved by sbn, so the source and destination may overlap.
	/// </summary>
	internal static ReflexType* sbk(ReflexType* _First, ReflexType* _Last, ReflexType* _Dest, std.ua* _Al)
	{
		ReflexType* last;
		ReflexType* first = sbm(_First);
		last = sbm(_Last);
		sbn(first, last, kik(_Dest));

		_Dest = (ReflexType*)((byte*)_Dest + ((byte*)last - (byte*)first >> 2) * 4);

		return (_Dest);
	}

	internal static ReflexType* sbl(ReflexType* _Ptr)
	{
		return (_Ptr);
	}
	internal static ReflexType* sbm(ReflexType* _Ptr)
	{
		return (_Ptr);
	}

	/// <summary>
	/// memmove handles overlapping ranges, so this can shift elements inside one buffer. Moving 12
	/// bytes returns dest + 12.
	/// </summary>
	internal static ReflexType* sbn(ReflexType* _First, ReflexType* _Last, ReflexType* _Dest)
	{
		uint count;
		sbyte* dest;
		sbyte* first = (sbyte*)_First;
		ReflexType* result;
		sbyte* last = (sbyte*)_Last;
		dest = (sbyte*)_Dest;
		count = (uint)(int)(last - first);
		memmove((void*)dest, (void*)first, count);
		result = (ReflexType*)(dest + (int)count);

		return (result);
	}

	/// <summary>
	/// Same field and producer pairs as rqw to rrz.
	/// </summary>
	internal static void sbo()
	{
		crh = kni();
	}

	internal static void sbp()
	{
		crf = knh();
	}

	internal static void sbq()
	{
		crd = kog();
	}

	internal static void sbr()
	{
		crb = kof();
	}

	internal static void sbs()
	{
		cqp = kqq();
	}

	internal static void sbt()
	{
		cqn = kqp();
	}

	internal static void sbu()
	{
		cpk = kwr();
	}

	internal static void sbv()
	{
		cpi = kwq();
	}

	internal static void sbw()
	{
		cpg = kxp();
	}

	internal static void sbx()
	{
		cpe = kxo();
	}

	internal static void sby()
	{
		coe = lan();
	}

	internal static void sbz()
	{
		coc = lam();
	}

	internal static void sca()
	{
		coa = lbl();
	}

	internal static void scb()
	{
		cny = lbk();
	}

	internal static void scc()
	{
		cnm = lel();
	}

	internal static void scd()
	{
		cnk = lek();
	}

	internal static void sce()
	{
		cmy = lgj();
	}

	internal static void scf()
	{
		cmw = lgi();
	}

	internal static void scg()
	{
		cly = lyd();
	}

	internal static void sch()
	{
		clw = lyc();
	}

	internal static void sci()
	{
		clu = lzb();
	}

	internal static void scj()
	{
		cls = lza();
	}

	internal static void sck()
	{
		clg = mcp();
	}

	internal static void scl()
	{
		cle = mco();
	}

	internal static void scm()
	{
		ckg = mld();
	}

	internal static void scn()
	{
		cke = mlc();
	}

	internal static void sco()
	{
		ckc = mmb();
	}

	internal static void scp()
	{
		cka = mma();
	}

	internal static void scq()
	{
		cjo = mqa();
	}

	internal static void scr()
	{
		cjm = mpz();
	}


	/// <summary>
	/// Runs ser's cleanup first. Only when bit 0 of flags is set are the 200 bytes freed. The
	/// pointer is returned in both cases, but after the free it no longer refers to live memory.
	/// </summary>
	internal static void* seq(TwoToneSealCheckerTesting* self, uint flags)
	{
		ser(self);


		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 200u);
		}
		return ((void*)self);

	}

	/// <summary>
	/// Calls oza on self first, then moves _Right's two slots into self through sfd.
	/// </summary>
	internal static std.apy* oyu(std.apy* self, std.apy* _Right)
	{
		oza((std.aqa*)self);

		sfd((std.aqa*)self, (std.aqa*)sfc(_Right));

		return (self);
	}

	/// <summary>
	/// Moves the iterator by _Off elements through nsf.
	/// </summary>
	internal static std.ev* sev(std.ev* self, int _Off)
	{
		nsf((std.js*)self, _Off);
		return (self);
	}

	/// <summary>
	/// An int converts to double exactly, so floor returns the same value: 7 gives 7.0.
	/// </summary>
	internal static double sex(int _Left)
	{
		return (floor(_Left));
	}
	/// <summary>
	/// The result takes the sign of _Left: fmod(-7.5, 2) gives -1.5.
	/// </summary>
	internal static double sez(double _Left, int _Right)
	{
		return (fmod(_Left, _Right));
	}
	/// <summary>
	/// A negative exponent gives a fraction: pow(2, -1) is 0.5. sfb uses a ushort exponent, so its
	/// exponent is never negative.
	/// </summary>
	internal static double sfa(int _Left, short _Right)
	{
		return (pow((double)_Left, (double)_Right));
	}
	internal static double sfb(double _Left, ushort _Right)
	{
		return (pow(_Left, (double)_Right));
	}

	internal static std.apy* sfc(std.apy* _Arg)
	{
		std.apy* result = _Arg;

		return (result);
	}
	/// <summary>
	/// Copies both slots from _Right and then zeroes them, handing the contents over to self.
	/// </summary>
	internal static void sfd(std.aqa* self, std.aqa* _Right)
	{
		(*(int*)self)=((*(int*)_Right));
		(*(int*)((byte*)self+4))=((*(int*)((byte*)_Right+4)));
		(*(int*)_Right)=(0);
		(*(int*)((byte*)_Right+4))=(0);

		return;
	}

	/// <summary>
	/// Passes the ICyvoVia stored at byte 16 to sfm.
	/// </summary>
	internal static void sff(std.bbe* self)
	{
		sfm((ICyvoVia*)((byte*)self + 16));

		return;
	}

	internal static g.da* sfi(g.da* _Arg)
	{
		g.da* result = _Arg;

		return (result);
	}
	internal static ICyvoVia* sfk(ICyvoVia* _Val)
	{
		ICyvoVia* result = _Val;

		return (result);
	}

	/// <summary>
	/// Calls jzy with flags 0, so the object is not freed by that call's flag.
	/// </summary>
	internal static void sfm(ICyvoVia* _Obj)
	{
		jzy(_Obj, 0u);

		return;
	}

	/// <summary>
	/// Same field and producer pairs as rqw to rrz.
	/// </summary>
	internal static void sfo()
	{
		crh = kni();
	}

	internal static void sfp()
	{
		crf = knh();
	}

	internal static void sfq()
	{
		crd = kog();
	}

	internal static void sfr()
	{
		crb = kof();
	}

	internal static void sfs()
	{
		cqp = kqq();
	}

	internal static void sft()
	{
		cqn = kqp();
	}

	internal static void sfu()
	{
		cpk = kwr();
	}

	internal static void sfv()
	{
		cpi = kwq();
	}

	internal static void sfw()
	{
		cpg = kxp();
	}

	internal static void sfx()
	{
		cpe = kxo();
	}

	internal static void sfy()
	{
		coe = lan();
	}

	internal static void sfz()
	{
		coc = lam();
	}

	internal static void sga()
	{
		coa = lbl();
	}

	internal static void sgb()
	{
		cny = lbk();
	}

	internal static void sgc()
	{
		cnm = lel();
	}

	internal static void sgd()
	{
		cnk = lek();
	}

	internal static void sge()
	{
		cmy = lgj();
	}

	internal static void sgf()
	{
		cmw = lgi();
	}

	internal static void sgg()
	{
		cly = lyd();
	}

	internal static void sgh()
	{
		clw = lyc();
	}

	internal static void sgi()
	{
		clu = lzb();
	}

	internal static void sgj()
	{
		cls = lza();
	}

	internal static void sgk()
	{
		clg = mcp();
	}

	internal static void sgl()
	{
		cle = mco();
	}

	internal static void sgm()
	{
		ckg = mld();
	}

	internal static void sgn()
	{
		cke = mlc();
	}

	internal static void sgo()
	{
		ckc = mmb();
	}

	internal static void sgp()
	{
		cka = mma();
	}

	internal static void sgq()
	{
		cjo = mqa();
	}

	internal static void sgr()
	{
		cjm = mpz();
	}


	/// <summary>
	/// Copies the doubles at 152 and 160 into the working pair at 176 and 184 and sets the int at
	/// 168 to 1. After this call, siu returns the value that was at 152. sis below does the same
	/// from 136 and 144 and sets the int to 3.
	/// </summary>
	internal static void sir(IEC60645_5_5p2p3* test)
	{
		(*(double*)((byte*)test + 176)) = ((*(double*)((byte*)test + 152)));
		(*(double*)((byte*)test + 184)) = ((*(double*)((byte*)test + 160)));
		(*(int*)((byte*)test + 168)) = (1);

		return;
	}

	internal static void sis(IEC60645_5_5p2p3* test)
	{
		(*(double*)((byte*)test + 176)) = ((*(double*)((byte*)test + 136)));
		(*(double*)((byte*)test + 184)) = ((*(double*)((byte*)test + 144)));
		(*(int*)((byte*)test + 168)) = (3);

		return;
	}

	/// <summary>
	/// Reads the working value at 184 set by sir or sis; siu reads the one at 176.
	/// </summary>
	internal static double sit(IEC60645_5_5p2p3* test)
	{
		double result = (*(double*)((byte*)test+184));

		return (result);
	}
	internal static double siu(IEC60645_5_5p2p3* test)
	{
		double result = (*(double*)((byte*)test+176));

		return (result);
	}

	/// <summary>
	/// Resets the three number objects at offsets 16, 36 and 56, which are 20 bytes apart, through
	/// sje, then clears the two bytes at 76 and 77.
	/// </summary>
	internal static void siv(IEC60645_5_5p2p3* test)
	{
		sje((boost.ajr*)((byte*)test + 16));

		sje((boost.ajr*)((byte*)test + 36));

		sje((boost.ajr*)((byte*)test + 56));

		(*(sbyte*)((byte*)test + 76)) = (0);
		(*(sbyte*)((byte*)test + 77)) = (0);

		return;
	}

	/// <summary>
	/// Same pattern as seq: sjc runs first, and the 192-byte block is freed only when bit 0 of
	/// flags is set.
	/// </summary>
	internal static void* sjb(IEC60645_5_5p2p3* self, uint flags)
	{
		sjc(self);

		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 192u);
		}
		return ((void*)self);

	}

	internal static std.bbm* sjd(std.bbm* self, std.hn* _First_arg, std.hn* _Last_arg)
	{
		(*(int*)self)=((int)_First_arg);
		(*(int*)((byte*)self+4))=((int)_Last_arg);

		return (self);
	}

	/// <summary>
	/// After mwl runs, the int at byte 16 of the number is zeroed.
	/// </summary>
	internal static void sje(boost.ajr* number)
	{
		mwl(number);

		(*(int*)((byte*)number + 16)) = (0);

		return;
	}

	/// <summary>
	/// Elements are 24 bytes, so _Pos 2 is at first + 48. _Pos must be below the element count,
	/// because nothing here checks it.
	/// </summary>
	internal static std.ez* trq(std.hn* self, uint _Pos)
	{
		std.ma* vector = (std.ma*)self;

		return ((std.ez*)((*(int*)vector) + (int)(_Pos*24u)));

	}
	/// <summary>
	/// Destroys [first, last) with jqn and then sets last to first. The end slot is untouched, so
	/// capacity is kept.
	/// </summary>
	internal static void sjf(std.hn* self)
	{
		std.ma* vector = (std.ma*)self;
		int* firstSlot = (int*)vector;
		int* lastSlot = (int*)((byte*)vector + 4);

		jom((std._Container_base0*)vector);

		jqn(self, (std.ez*)(*firstSlot), (std.ez*)(*lastSlot));

		(*lastSlot)=((*firstSlot));

		return;
	}

	/// <summary>
	/// The distance is counted in 8-byte units, so a 24-byte gap gives 3.
	/// </summary>
	internal static int nsd(std.js* self, std.js* _Right)
	{
		qts(self, _Right);
		int result = ((*(int*)self) - (*(int*)_Right) >> 3);

		return (result);
	}
	/// <summary>
	/// Reads the second pointer stored by sjd.
	/// </summary>
	internal static std.hn* sjg(std.bbm* self)
	{
		std.hn* result = (std.hn*)(*(int*)((byte*)self+4));

		return (result);
	}

}
