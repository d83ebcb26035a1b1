/*
 * Carries values between the program and Boost text archives through layered one-call forwarders,
 * each typed to a single value kind (long, double, std.ez, std.tf, std.ul, std.hr, std.tg). A save
 * call enters at ksp–kst, ksv or ktc, moves down a chain that repeatedly maps the archive with kcl
 * and steps 20 bytes forward, and ends either at a primitive writer (kys, kyt) or at sxg with a
 * serializer pointer. Loads mirror this through kck, ending at the lcd–lcn writers' counterparts
 * or at sww with an input serializer. Separate groups cache serializer pointers in static fields,
 * free heap objects by type through flag-driven destroyers, and answer fixed yes/no queries about
 * serializer kinds. Each chain's order of calls is fixed, and every offset must match its partner
 * methods or a step reads the wrong address.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Saves one std.ez value: kcl maps the handle to its text_oarchive, the pointer is moved 20
    /// bytes on, and kiq writes the value; the archive pointer kiq returns goes back to the caller
    /// unchanged.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ksp(boost.archive.detail.wc* a, std.ez* t)
    {
        boost.archive.text_oarchive* b;
        // The 20-byte step recurs in every save and load forwarder below; all of them must agree,
        // since the next method assumes it receives the shifted address.
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = kiq(ptr, t);
        return b;
    }

    /// <summary>
    /// Saves a double; the full path is ksq, ktd, ktq, kud, kuq, kvd, then kvr (which does nothing)
    /// and kvs, reaching kyt, which calls sxf and then lcp on the archive.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ksq(boost.archive.detail.wc* a, double* t)
    {
        boost.archive.text_oarchive* b;
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = ktd(ptr, t);
        return b;
    }

    /// <summary>
    /// Saves a std.tf through kte, which leads down to kvu and its serializer-based write with sxg,
    /// unlike the long and double paths that end at a primitive writer.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ksr(boost.archive.detail.wc* a, std.tf* t)
    {
        boost.archive.text_oarchive* b;
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = kte(ptr, t);
        return b;
    }

    /// <summary>
    /// Saves a std.ul; the chain ends at kyx, which writes through the serializer pointer from laj.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* kss(boost.archive.detail.wc* a, std.ul* t)
    {
        boost.archive.text_oarchive* b;
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = ktf(ptr, t);
        return b;
    }

    /// <summary>
    /// Saves a std.hr; the chain ends at kyy, which writes through the serializer pointer from lad.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* kst(boost.archive.detail.wc* a, std.hr* t)
    {
        boost.archive.text_oarchive* b;
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = ktg(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a TympMotorCtrlCalRecord by handing it to kth as a std.tg, after moving the input
    /// archive pointer 20 bytes on; the version argument is read by nothing here, so every archive
    /// version takes the same path.
    /// </summary>
    internal static unsafe void ksu(TympMotorCtrlCalRecord* a, boost.archive.text_iarchive* ar, uint version)
    {
        kth((boost.archive.detail.wb*)((byte*)ar + 20), (std.tg*)a);
    }

    /// <summary>
    /// Saves a std.tg, the type a TympMotorCtrlCalRecord is treated as in ksu; the path runs kti,
    /// ktv, kui, kuv, kvi, then kwa (empty) and kwb, which writes with sxg.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ksv(boost.archive.detail.wc* a, std.tg* t)
    {
        boost.archive.text_oarchive* b;
        boost.archive.detail.wc* ptr = (boost.archive.detail.wc*)((byte*)kcl(a) + 20);
        b = kti(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a long, the mirror of ktc: kck maps the handle to its text_iarchive, the pointer moves
    /// 20 bytes on, and ktj starts the read chain that ends at lfb.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ksw(boost.archive.detail.wb* a, long* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktj(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a std.ez; the chain ends at lfc, reached through kyj.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ksx(boost.archive.detail.wb* a, std.ez* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktk(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a double; the chain ends at lfd, reached through kyl.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ksy(boost.archive.detail.wb* a, double* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktl(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a std.tf; the chain ends at lcj, which reads through an input serializer with sww.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ksz(boost.archive.detail.wb* a, std.tf* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktm(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a std.ul; the chain ends at lfh, reached through kyp.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* kta(boost.archive.detail.wb* a, std.ul* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktn(ptr, t);
        return b;
    }

    /// <summary>
    /// Loads a std.hr; the chain ends at lfi, reached through kyr.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ktb(boost.archive.detail.wb* a, std.hr* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = kto(ptr, t);
        return b;
    }

    /// <summary>
    /// Writes a long directly on the archive kcl returns, with no 20-byte step, then calls kcl
    /// again for the return value, so the same mapped archive is both target and result.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ktc(boost.archive.detail.wc* a, long* t)
    {
        // ktp runs before kcl is called the second time; the value is already written when the
        // archive pointer is handed back.
        ktp((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ktd(boost.archive.detail.wc* a, double* t)
    {
        ktq((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* kte(boost.archive.detail.wc* a, std.tf* t)
    {
        ktr((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ktf(boost.archive.detail.wc* a, std.ul* t)
    {
        kts((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ktg(boost.archive.detail.wc* a, std.hr* t)
    {
        ktt((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    /// <summary>
    /// Read step used by ksu: applies the same kcl-and-20-byte pattern on the input side before ktu
    /// passes the std.tg onward.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* kth(boost.archive.detail.wb* a, std.tg* t)
    {
        boost.archive.text_iarchive* b;
        boost.archive.detail.wb* ptr = (boost.archive.detail.wb*)((byte*)kck(a) + 20);
        b = ktu(ptr, t);
        return b;
    }

    /// <summary>
    /// Output counterpart of kth for std.tg, reached from ksv; it writes on the mapped archive,
    /// then returns it.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* kti(boost.archive.detail.wc* a, std.tg* t)
    {
        ktv((boost.archive.us*)kcl(a), t);
        boost.archive.text_oarchive* b = kcl(a);
        return b;
    }

    /// <summary>
    /// Reads a long into t through ktw, then returns the archive kck maps a to; the read happens
    /// first so the returned archive is past the value.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ktj(boost.archive.detail.wb* a, long* t)
    {
        ktw((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* ktk(boost.archive.detail.wb* a, std.ez* t)
    {
        ktx((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* ktl(boost.archive.detail.wb* a, double* t)
    {
        kty((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* ktm(boost.archive.detail.wb* a, std.tf* t)
    {
        ktz((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* ktn(boost.archive.detail.wb* a, std.ul* t)
    {
        kua((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* kto(boost.archive.detail.wb* a, std.hr* t)
    {
        kub((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    /// <summary>
    /// Pure retyping step: reinterprets the archive as a detail.uu and forwards; no data changes
    /// here, so these one-line methods can be traced straight through.
    /// </summary>
    internal static unsafe void ktp(boost.archive.us* a, long* t)
    {
        kuc((boost.archive.detail.uu*)a, t);
    }

    internal static unsafe void ktq(boost.archive.us* a, double* t)
    {
        kud((boost.archive.detail.uu*)a, t);
    }

    internal static unsafe void ktr(boost.archive.us* a, std.tf* t)
    {
        kue((boost.archive.detail.uu*)a, t);
    }

    internal static unsafe void kts(boost.archive.us* a, std.ul* t)
    {
        kuf((boost.archive.detail.uu*)a, t);
    }

    internal static unsafe void ktt(boost.archive.us* a, std.hr* t)
    {
        kug((boost.archive.detail.uu*)a, t);
    }

    /// <summary>
    /// Input step for std.tg: reads via kuh on the mapped archive, then returns it, mirroring kti
    /// on the output side.
    /// </summary>
    internal static unsafe boost.archive.text_iarchive* ktu(boost.archive.detail.wb* a, std.tg* t)
    {
        kuh((boost.archive.un*)kck(a), t);
        boost.archive.text_iarchive* b = kck(a);
        return b;
    }

    internal static unsafe void ktv(boost.archive.us* a, std.tg* t)
    {
        kui((boost.archive.detail.uu*)a, t);
    }

    /// <summary>
    /// Reinterprets the input archive as an uo and forwards the long; the next step, kuw, moves 20
    /// bytes on and remaps with kck.
    /// </summary>
    internal static unsafe void ktw(boost.archive.un* a, long* t)
    {
        kuj((boost.archive.uo*)a, t);
    }

    internal static unsafe void ktx(boost.archive.un* a, std.ez* t)
    {
        kuk((boost.archive.uo*)a, t);
    }

    internal static unsafe void kty(boost.archive.un* a, double* t)
    {
        kul((boost.archive.uo*)a, t);
    }

    internal static unsafe void ktz(boost.archive.un* a, std.tf* t)
    {
        kum((boost.archive.uo*)a, t);
    }

    internal static unsafe void kua(boost.archive.un* a, std.ul* t)
    {
        kun((boost.archive.uo*)a, t);
    }

    internal static unsafe void kub(boost.archive.un* a, std.hr* t)
    {
        kuo((boost.archive.uo*)a, t);
    }

    /// <summary>
    /// Recovers a text_oarchive from the retyped pointer by stepping 20 bytes and calling kcl,
    /// which is the address kup expects, then writes the long.
    /// </summary>
    internal static unsafe void kuc(boost.archive.detail.uu* a, long* t)
    {
        kup(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    internal static unsafe void kud(boost.archive.detail.uu* a, double* t)
    {
        kuq(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    internal static unsafe void kue(boost.archive.detail.uu* a, std.tf* t)
    {
        kur(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    internal static unsafe void kuf(boost.archive.detail.uu* a, std.ul* t)
    {
        kus(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    internal static unsafe void kug(boost.archive.detail.uu* a, std.hr* t)
    {
        kut(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    /// <summary>
    /// Input retyping for std.tg, continuing toward kvh, which remaps with kck before kvz does the
    /// read.
    /// </summary>
    internal static unsafe void kuh(boost.archive.un* a, std.tg* t)
    {
        kuu((boost.archive.uo*)a, t);
    }

    internal static unsafe void kui(boost.archive.detail.uu* a, std.tg* t)
    {
        kuv(kcl((boost.archive.detail.wc*)((byte*)a + 20)), t);
    }

    internal static unsafe void kuj(boost.archive.uo* a, long* t)
    {
        kuw((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kuk(boost.archive.uo* a, std.ez* t)
    {
        kux((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kul(boost.archive.uo* a, double* t)
    {
        kuy((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kum(boost.archive.uo* a, std.tf* t)
    {
        kuz((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kun(boost.archive.uo* a, std.ul* t)
    {
        kva((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kuo(boost.archive.uo* a, std.hr* t)
    {
        kvb((boost.archive.detail.uq*)a, t);
    }

    /// <summary>
    /// Typed hand-off from the archive to kvc, where the long write begins its final two-step
    /// sequence.
    /// </summary>
    internal static unsafe void kup(boost.archive.text_oarchive* ar, long* t)
    {
        kvc(ar, t);
    }

    internal static unsafe void kuq(boost.archive.text_oarchive* ar, double* t)
    {
        kvd(ar, t);
    }

    internal static unsafe void kur(boost.archive.text_oarchive* ar, std.tf* t)
    {
        kve(ar, t);
    }

    internal static unsafe void kus(boost.archive.text_oarchive* ar, std.ul* t)
    {
        kvf(ar, t);
    }

    internal static unsafe void kut(boost.archive.text_oarchive* ar, std.hr* t)
    {
        kvg(ar, t);
    }

    internal static unsafe void kuu(boost.archive.uo* a, std.tg* t)
    {
        kvh((boost.archive.detail.uq*)a, t);
    }

    internal static unsafe void kuv(boost.archive.text_oarchive* ar, std.tg* t)
    {
        kvi(ar, t);
    }

    /// <summary>
    /// Same 20-byte step and kck remap as the other input forwarders, leading to kvj for a long.
    /// </summary>
    internal static unsafe void kuw(boost.archive.detail.uq* a, long* t)
    {
        kvj(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    internal static unsafe void kux(boost.archive.detail.uq* a, std.ez* t)
    {
        kvk(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    internal static unsafe void kuy(boost.archive.detail.uq* a, double* t)
    {
        kvl(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    internal static unsafe void kuz(boost.archive.detail.uq* a, std.tf* t)
    {
        kvm(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    internal static unsafe void kva(boost.archive.detail.uq* a, std.ul* t)
    {
        kvn(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    internal static unsafe void kvb(boost.archive.detail.uq* a, std.hr* t)
    {
        kvo(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    /// <summary>
    /// Runs kvp, which has no body, before the write in kvq; the same empty-then-act pair shape
    /// repeats for every value type below.
    /// </summary>
    internal static unsafe void kvc(boost.archive.text_oarchive* ar, long* t)
    {
        kvp();
        kvq(ar, t);
    }

    internal static unsafe void kvd(boost.archive.text_oarchive* ar, double* t)
    {
        kvr();
        kvs(ar, t);
    }

    internal static unsafe void kve(boost.archive.text_oarchive* ar, std.tf* t)
    {
        kvt();
        kvu(ar, t);
    }

    internal static unsafe void kvf(boost.archive.text_oarchive* ar, std.ul* t)
    {
        kvv();
        kvw(ar, t);
    }

    internal static unsafe void kvg(boost.archive.text_oarchive* ar, std.hr* t)
    {
        kvx();
        kvy(ar, t);
    }

    /// <summary>
    /// Moves 20 bytes, remaps with kck, then hands the std.tg to kvz, where the load finishes
    /// through lcy.
    /// </summary>
    internal static unsafe void kvh(boost.archive.detail.uq* a, std.tg* t)
    {
        kvz(kck((boost.archive.detail.wb*)((byte*)a + 20)), t);
    }

    /// <summary>
    /// Output counterpart of kvz: runs the empty kwa and then kwb, which does the actual write.
    /// </summary>
    internal static unsafe void kvi(boost.archive.text_oarchive* ar, std.tg* t)
    {
        kwa();
        kwb(ar, t);
    }

    /// <summary>
    /// Load of a long: runs the empty kyg, then kyh, which runs two more empty steps before lcd
    /// reads.
    /// </summary>
    internal static unsafe void kvj(boost.archive.text_iarchive* ar, long* t)
    {
        kyg();
        kyh(ar, t);
    }

    internal static unsafe void kvk(boost.archive.text_iarchive* ar, std.ez* t)
    {
        kyi();
        kyj(ar, t);
    }

    internal static unsafe void kvl(boost.archive.text_iarchive* ar, double* t)
    {
        kyk();
        kyl(ar, t);
    }

    internal static unsafe void kvm(boost.archive.text_iarchive* ar, std.tf* t)
    {
        kym();
        kyn(ar, t);
    }

    internal static unsafe void kvn(boost.archive.text_iarchive* ar, std.ul* t)
    {
        kyo();
        kyp(ar, t);
    }

    internal static unsafe void kvo(boost.archive.text_iarchive* ar, std.hr* t)
    {
        kyq();
        kyr(ar, t);
    }

    /// <summary>
    /// Has no body, so calling it changes nothing; it is called from both the save and load paths
    /// for a long (kvc, kyh).
    /// </summary>
    internal static void kvp()
    {
    }

    internal static unsafe void kvq(boost.archive.text_oarchive* ar, long* t)
    {
        kys(ar, t);
    }

    internal static void kvr()
    {
    }

    internal static unsafe void kvs(boost.archive.text_oarchive* ar, double* t)
    {
        kyt(ar, t);
    }

    internal static void kvt()
    {
    }

    /// <summary>
    /// Writes a std.tf as an object: takes the output serializer from kwn, passes t through kyu
    /// unchanged, and hands archive, value and serializer to sxg.
    /// </summary>
    internal static unsafe void kvu(boost.archive.text_oarchive* ar, std.tf* t)
    {
        boost.archive.detail.aak* serializer;
        std.tf* v;
        serializer = kwn();
        v = kyu(t);
        sxg((boost.archive.detail.basic_oarchive*)ar, (void*)v, (boost.archive.detail.basic_oserializer*)serializer);
    }

    internal static void kvv()
    {
    }

    internal static unsafe void kvw(boost.archive.text_oarchive* ar, std.ul* t)
    {
        kyx(ar, t);
    }

    internal static void kvx()
    {
    }

    internal static unsafe void kvy(boost.archive.text_oarchive* ar, std.hr* t)
    {
        kyy(ar, t);
    }

    /// <summary>
    /// Runs the empty kyz and then kza, which loads the std.tg through the input serializer from
    /// lea.
    /// </summary>
    internal static unsafe void kvz(boost.archive.text_iarchive* ar, std.tg* t)
    {
        kyz();
        kza(ar, t);
    }

    internal static void kwa()
    {
    }

    /// <summary>
    /// Same shape as kvu but for std.tg: the serializer comes from kwh, which returns the pointer
    /// kwq gives, and kzb passes t through unchanged.
    /// </summary>
    internal static unsafe void kwb(boost.archive.text_oarchive* ar, std.tg* t)
    {
        boost.archive.detail.aai* serializer;
        std.tg* v;
        serializer = kwh();
        v = kzb(t);
        sxg((boost.archive.detail.basic_oarchive*)ar, (void*)v, (boost.archive.detail.basic_oserializer*)serializer);
    }

    /// <summary>
    /// Answers false for every aai, regardless of the pointer given.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwd(boost.archive.detail.aai* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// The answer comes entirely from jxg applied to the serializer; the uint argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwf(boost.archive.detail.aai* a, uint A_0)
    {
        bool result;
        result = jxg((boost.archive.detail.basic_oserializer*)a);
        return result;
    }

    /// <summary>
    /// Answers true for every aai; kwm gives the same answer for aak, while lac and lai answer
    /// false for their types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwg(boost.archive.detail.aai* a)
    {
        bool result;
        result = true;
        return result;
    }

    /// <summary>
    /// Returns the pointer kwq gives, the same source that kzd stores into cpi.
    /// </summary>
    internal static unsafe boost.archive.detail.aai* kwh()
    {
        boost.archive.detail.aai* result;
        result = kwq();
        return result;
    }

    /// <summary>
    /// Answers false for every aak.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwj(boost.archive.detail.aak* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Delegates to jxg exactly as kwf does, with the uint argument ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwl(boost.archive.detail.aak* a, uint A_0)
    {
        bool result;
        result = jxg((boost.archive.detail.basic_oserializer*)a);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kwm(boost.archive.detail.aak* a)
    {
        bool result;
        result = true;
        return result;
    }

    /// <summary>
    /// Returns the pointer kwr gives, the same source that kyw stores into cpk.
    /// </summary>
    internal static unsafe boost.archive.detail.aak* kwn()
    {
        boost.archive.detail.aak* result;
        result = kwr();
        return result;
    }

    /// <summary>
    /// Takes an aai and does nothing; kwz, kxw, kxx, lau, lav, lbs and lbt are equally empty.
    /// </summary>
    internal static unsafe void kwy(boost.archive.detail.aai* A_0)
    {
    }

    internal static unsafe void kwz(boost.archive.detail.aak* A_0)
    {
    }

    /// <summary>
    /// Frees the object at p as a std.tf through kzg; the aao argument is not used, and a null p is
    /// skipped by kzg.
    /// </summary>
    internal static unsafe void kxg(boost.serialization.aao* a, void* p)
    {
        kzg((std.tf*)p);
    }

    /// <summary>
    /// Returns the aao pointer kxo gives, the same source that kzf stores into cpe.
    /// </summary>
    internal static unsafe boost.serialization.aao* kxi()
    {
        boost.serialization.aao* result;
        result = kxo();
        return result;
    }

    /// <summary>
    /// Frees the object at p as a std.tg through kzm, the type ksu treats a TympMotorCtrlCalRecord
    /// as.
    /// </summary>
    internal static unsafe void kxj(boost.serialization.aaq* a, void* p)
    {
        kzm((std.tg*)p);
    }

    /// <summary>
    /// Returns the aaq pointer kxp gives, the same source that kze stores into cpg.
    /// </summary>
    internal static unsafe boost.serialization.aaq* kxl()
    {
        boost.serialization.aaq* result;
        result = kxp();
        return result;
    }

    internal static unsafe void kxw(boost.serialization.aao* A_0)
    {
    }

    internal static unsafe void kxx(boost.serialization.aaq* A_0)
    {
    }

    /// <summary>
    /// Returns its argument unchanged; kyf, lca and lcb do the same for their types.
    /// </summary>
    internal static unsafe boost.serialization.aap* kye(boost.serialization.aap* a)
    {
        boost.serialization.aap* result;
        result = a;
        return result;
    }

    internal static unsafe boost.serialization.aar* kyf(boost.serialization.aar* a)
    {
        boost.serialization.aar* result;
        result = a;
        return result;
    }

    internal static void kyg()
    {
    }

    /// <summary>
    /// Load of a long: runs kvp (shared with the save path) and lcc, both empty, then lcd reads
    /// through lfb.
    /// </summary>
    internal static unsafe void kyh(boost.archive.text_iarchive* ar, long* t)
    {
        kvp();
        lcc();
        lcd(ar, t);
    }

    internal static void kyi()
    {
    }

    /// <summary>
    /// Calls kpc where the other load methods call their own empty step, then lce (empty) and lcf,
    /// which reads through lfc.
    /// </summary>
    internal static unsafe void kyj(boost.archive.text_iarchive* ar, std.ez* t)
    {
        kpc();
        lce();
        lcf(ar, t);
    }

    internal static void kyk()
    {
    }

    /// <summary>
    /// Load of a double: kvr and lcg do nothing, then lch reads through lfd.
    /// </summary>
    internal static unsafe void kyl(boost.archive.text_iarchive* ar, double* t)
    {
        kvr();
        lcg();
        lch(ar, t);
    }

    internal static void kym()
    {
    }

    /// <summary>
    /// Load of a std.tf: kvt and lci do nothing, then lcj reads through the input serializer.
    /// </summary>
    internal static unsafe void kyn(boost.archive.text_iarchive* ar, std.tf* t)
    {
        kvt();
        lci();
        lcj(ar, t);
    }

    internal static void kyo()
    {
    }

    /// <summary>
    /// Load of a std.ul: kvv and lck do nothing, then lcl reads through lfh.
    /// </summary>
    internal static unsafe void kyp(boost.archive.text_iarchive* ar, std.ul* t)
    {
        kvv();
        lck();
        lcl(ar, t);
    }

    internal static void kyq()
    {
    }

    /// <summary>
    /// Load of a std.hr: kvx and lcm do nothing, then lcn reads through lfi.
    /// </summary>
    internal static unsafe void kyr(boost.archive.text_iarchive* ar, std.hr* t)
    {
        kvx();
        lcm();
        lcn(ar, t);
    }

    /// <summary>
    /// Primitive write of a long: sxf runs on the archive first, then lco writes; kyt follows the
    /// same order for a double.
    /// </summary>
    internal static unsafe void kys(boost.archive.text_oarchive* ar, long* t)
    {
        sxf((boost.archive.detail.basic_oarchive*)ar);
        lco((boost.archive.ur*)ar, t);
    }

    internal static unsafe void kyt(boost.archive.text_oarchive* ar, double* t)
    {
        sxf((boost.archive.detail.basic_oarchive*)ar);
        lcp((boost.archive.ur*)ar, t);
    }

    /// <summary>
    /// Returns o unchanged, so sxg in kvu receives the caller's own std.tf address.
    /// </summary>
    internal static unsafe std.tf* kyu(std.tf* o)
    {
        std.tf* result;
        result = o;
        return result;
    }

    /// <summary>
    /// Stores the pointer kwr returns in the static field cpk; kwn returns that same source for
    /// each save of a std.tf.
    /// </summary>
    internal static unsafe void kyw()
    {
        cpk = kwr();
    }

    /// <summary>
    /// Writes a std.ul through the serializer pointer from laj (which returns lan's result) with
    /// the value address passed through lcr unchanged.
    /// </summary>
    internal static unsafe void kyx(boost.archive.text_oarchive* ar, std.ul* t)
    {
        boost.archive.detail.aay* serializer;
        std.ul* v;
        serializer = laj();
        v = lcr(t);
        sxg((boost.archive.detail.basic_oarchive*)ar, (void*)v, (boost.archive.detail.basic_oserializer*)serializer);
    }

    /// <summary>
    /// Writes a std.hr through the serializer from lad (which returns lam's result), with the
    /// address passed through lcu unchanged.
    /// </summary>
    internal static unsafe void kyy(boost.archive.text_oarchive* ar, std.hr* t)
    {
        boost.archive.detail.aaw* serializer;
        std.hr* v;
        serializer = lad();
        v = lcu(t);
        sxg((boost.archive.detail.basic_oarchive*)ar, (void*)v, (boost.archive.detail.basic_oserializer*)serializer);
    }

    internal static void kyz()
    {
    }

    /// <summary>
    /// Runs kwa and lcx, both empty, then lcy, which does the std.tg read.
    /// </summary>
    internal static unsafe void kza(boost.archive.text_iarchive* ar, std.tg* t)
    {
        kwa();
        lcx();
        lcy(ar, t);
    }

    internal static unsafe std.tg* kzb(std.tg* o)
    {
        std.tg* result;
        result = o;
        return result;
    }

    /// <summary>
    /// Stores the pointer kwq returns in cpi; kze and kzf fill cpg and cpe the same way from kxp
    /// and kxo.
    /// </summary>
    internal static unsafe void kzd()
    {
        cpi = kwq();
    }

    internal static unsafe void kze()
    {
        cpg = kxp();
    }

    internal static unsafe void kzf()
    {
        cpe = kxo();
    }

    /// <summary>
    /// Frees a std.tf only when the pointer is not null, passing flag 1 so that kzu both runs jxq
    /// and releases the memory.
    /// </summary>
    internal static unsafe void kzg(std.tf* t)
    {
        std.tf* ptr = t;
        if (ptr != null)
        {
            kzu(ptr, 1);
        }
    }

    /// <summary>
    /// Returns null for any argument; kzi through kzl behave identically.
    /// </summary>
    internal static unsafe std.tf* kzh(sbyte* A_0)
    {
        std.tf* result;
        result = null;
        return result;
    }

    internal static unsafe std.tf* kzi(sbyte* A_0)
    {
        std.tf* result;
        result = null;
        return result;
    }

    internal static unsafe std.tf* kzj(sbyte* A_0)
    {
        std.tf* result;
        result = null;
        return result;
    }

    internal static unsafe std.tf* kzk(sbyte* A_0)
    {
        std.tf* result;
        result = null;
        return result;
    }

    internal static unsafe std.tf* kzl(sbyte* A_0)
    {
        std.tf* result;
        result = null;
        return result;
    }

    /// <summary>
    /// std.tg counterpart of kzg: a null pointer is skipped, otherwise kzv runs with flag 1.
    /// </summary>
    internal static unsafe void kzm(std.tg* t)
    {
        std.tg* ptr = t;
        if (ptr != null)
        {
            kzv(ptr, 1);
        }
    }

    /// <summary>
    /// Returns null for any argument; kzo through kzr behave identically.
    /// </summary>
    internal static unsafe std.tg* kzn(sbyte* A_0)
    {
        std.tg* result;
        result = null;
        return result;
    }

    internal static unsafe std.tg* kzo(sbyte* A_0)
    {
        std.tg* result;
        result = null;
        return result;
    }

    internal static unsafe std.tg* kzp(sbyte* A_0)
    {
        std.tg* result;
        result = null;
        return result;
    }

    internal static unsafe std.tg* kzq(sbyte* A_0)
    {
        std.tg* result;
        result = null;
        return result;
    }

    internal static unsafe std.tg* kzr(sbyte* A_0)
    {
        std.tg* result;
        result = null;
        return result;
    }

    /// <summary>
    /// Returns whatever kzx returns, which is null, so this always yields null.
    /// </summary>
    internal static unsafe sbyte* kzs()
    {
        sbyte* result;
        result = kzx();
        return result;
    }

    /// <summary>
    /// Returns whatever kzw returns, which is null, so this always yields null.
    /// </summary>
    internal static unsafe sbyte* kzt()
    {
        sbyte* result;
        result = kzw();
        return result;
    }

    /// <summary>
    /// Runs jxq on the object, then frees it only when bit 0 of the flag is set: flag 1 gives 1
    /// &amp; 1 = 1 and frees with size 8, flag 0 gives 0 and keeps the memory. The address is
    /// returned in both cases, so after a call with flag 1 it must not be used as a live object.
    /// </summary>
    internal static unsafe void* kzu(std.tf* a, uint A_0)
    {
        void* result;
        jxq(a);
        if ((A_0 & 1u) > 0u)
        {
            delete((void*)a, 8u);
        }
        result = (void*)a;
        return result;
    }

    /// <summary>
    /// Same flag rule as kzu for std.tg, with jxu run first and size 8 passed to delete.
    /// </summary>
    internal static unsafe void* kzv(std.tg* a, uint A_0)
    {
        void* result;
        jxu(a);
        if ((A_0 & 1u) > 0u)
        {
            delete((void*)a, 8u);
        }
        result = (void*)a;
        return result;
    }

    internal static unsafe sbyte* kzw()
    {
        sbyte* result;
        result = null;
        return result;
    }

    internal static unsafe sbyte* kzx()
    {
        sbyte* result;
        result = null;
        return result;
    }

    /// <summary>
    /// Answers false for every aaw.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool kzz(boost.archive.detail.aaw* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Delegates to jxg on the serializer, like kwf and kwl; the uint argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lab(boost.archive.detail.aaw* a, uint A_0)
    {
        bool result;
        result = jxg((boost.archive.detail.basic_oserializer*)a);
        return result;
    }

    /// <summary>
    /// Answers false for every aaw, unlike kwg and kwm, which answer true for their types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lac(boost.archive.detail.aaw* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Returns the pointer lam gives, the same source that lcw stores into coc.
    /// </summary>
    internal static unsafe boost.archive.detail.aaw* lad()
    {
        boost.archive.detail.aaw* result;
        result = lam();
        return result;
    }

    /// <summary>
    /// Answers false for every aay.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool laf(boost.archive.detail.aay* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Delegates to jxg like lab; the uint argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lah(boost.archive.detail.aay* a, uint A_0)
    {
        bool result;
        result = jxg((boost.archive.detail.basic_oserializer*)a);
        return result;
    }

    /// <summary>
    /// Answers false for every aay, matching lac rather than kwg.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lai(boost.archive.detail.aay* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Returns the pointer lan gives, the same source that lct stores into coe.
    /// </summary>
    internal static unsafe boost.archive.detail.aay* laj()
    {
        boost.archive.detail.aay* result;
        result = lan();
        return result;
    }

    internal static unsafe void lau(boost.archive.detail.aaw* A_0)
    {
    }

    internal static unsafe void lav(boost.archive.detail.aay* A_0)
    {
    }

    /// <summary>
    /// Frees the object at p as a std.ul through ldc; the abc argument is not used.
    /// </summary>
    internal static unsafe void lbc(boost.serialization.abc* a, void* p)
    {
        ldc((std.ul*)p);
    }

    /// <summary>
    /// Returns the abc pointer lbk gives, the same source that ldb stores into cny.
    /// </summary>
    internal static unsafe boost.serialization.abc* lbe()
    {
        boost.serialization.abc* result;
        result = lbk();
        return result;
    }

    /// <summary>
    /// Frees the object at p as a std.hr through ldi; the abe argument is not used.
    /// </summary>
    internal static unsafe void lbf(boost.serialization.abe* a, void* p)
    {
        ldi((std.hr*)p);
    }

    /// <summary>
    /// Returns the abe pointer lbl gives, the same source that lda stores into coa.
    /// </summary>
    internal static unsafe boost.serialization.abe* lbh()
    {
        boost.serialization.abe* result;
        result = lbl();
        return result;
    }

    internal static unsafe void lbs(boost.serialization.abc* A_0)
    {
    }

    internal static unsafe void lbt(boost.serialization.abe* A_0)
    {
    }

    internal static unsafe boost.serialization.abd* lca(boost.serialization.abd* a)
    {
        boost.serialization.abd* result;
        result = a;
        return result;
    }

    internal static unsafe boost.serialization.abf* lcb(boost.serialization.abf* a)
    {
        boost.serialization.abf* result;
        result = a;
        return result;
    }

    internal static void lcc()
    {
    }

    internal static unsafe void lcd(boost.archive.text_iarchive* ar, long* t)
    {
        lfb(ar, t);
    }

    internal static void lce()
    {
    }

    internal static unsafe void lcf(boost.archive.text_iarchive* ar, std.ez* t)
    {
        lfc(ar, t);
    }

    internal static void lcg()
    {
    }

    internal static unsafe void lch(boost.archive.text_iarchive* ar, double* t)
    {
        lfd(ar, t);
    }

    internal static void lci()
    {
    }

    /// <summary>
    /// Reads a std.tf as an object: takes the input serializer from leh, gets the target address
    /// from lfe, and hands archive, address and serializer to sww.
    /// </summary>
    internal static unsafe void lcj(boost.archive.text_iarchive* ar, std.tf* t)
    {
        void* v;
        boost.archive.detail.aaz* serializer;
        serializer = leh();
        v = (void*)lfe(t);
        sww((boost.archive.detail.basic_iarchive*)ar, v, (boost.archive.detail.basic_iserializer*)serializer);
    }

    internal static void lck()
    {
    }

    internal static unsafe void lcl(boost.archive.text_iarchive* ar, std.ul* t)
    {
        lfh(ar, t);
    }

    internal static void lcm()
    {
    }

    internal static unsafe void lcn(boost.archive.text_iarchive* ar, std.hr* t)
    {
        lfi(ar, t);
    }

    /// <summary>
    /// Runs swv on the archive, then writes the long through lfj at 24 bytes past the archive
    /// address; lcp uses the same 24-byte step for a double.
    /// </summary>
    internal static unsafe void lco(boost.archive.ur* a, long* t)
    {
        swv((boost.archive.us*)a);
        lfj((boost.archive.zs*)((byte*)a + 24), t);
    }

    internal static unsafe void lcp(boost.archive.ur* a, double* t)
    {
        swv((boost.archive.us*)a);
        lfk((boost.archive.zs*)((byte*)a + 24), t);
    }

    internal static unsafe std.ul* lcr(std.ul* o)
    {
        std.ul* result;
        result = o;
        return result;
    }

    internal static unsafe void lct()
    {
        coe = lan();
    }

    internal static unsafe std.hr* lcu(std.hr* o)
    {
        std.hr* result;
        result = o;
        return result;
    }

    internal static unsafe void lcw()
    {
        coc = lam();
    }

    internal static void lcx()
    {
    }

    /// <summary>
    /// Reads a std.tg through the input serializer from lea, with the target address from lfo; this
    /// is where ksu's record is filled.
    /// </summary>
    internal static unsafe void lcy(boost.archive.text_iarchive* ar, std.tg* t)
    {
        void* v;
        boost.archive.detail.aba* serializer;
        serializer = lea();
        v = (void*)lfo(t);
        sww((boost.archive.detail.basic_iarchive*)ar, v, (boost.archive.detail.basic_iserializer*)serializer);
    }

    internal static unsafe void lda()
    {
        coa = lbl();
    }

    internal static unsafe void ldb()
    {
        cny = lbk();
    }

    /// <summary>
    /// Frees a std.ul only when the pointer is not null, passing flag 1 so ldq runs kat and
    /// releases the memory.
    /// </summary>
    internal static unsafe void ldc(std.ul* t)
    {
        std.ul* ptr = t;
        if (ptr != null)
        {
            ldq(ptr, 1);
        }
    }

    /// <summary>
    /// Returns null for any argument; lde through ldh behave identically.
    /// </summary>
    internal static unsafe std.ul* ldd(sbyte* A_0)
    {
        std.ul* result;
        result = null;
        return result;
    }

    internal static unsafe std.ul* lde(sbyte* A_0)
    {
        std.ul* result;
        result = null;
        return result;
    }

    internal static unsafe std.ul* ldf(sbyte* A_0)
    {
        std.ul* result;
        result = null;
        return result;
    }

    internal static unsafe std.ul* ldg(sbyte* A_0)
    {
        std.ul* result;
        result = null;
        return result;
    }

    internal static unsafe std.ul* ldh(sbyte* A_0)
    {
        std.ul* result;
        result = null;
        return result;
    }

    /// <summary>
    /// std.hr counterpart of ldc: a null pointer is skipped, otherwise ldr runs with flag 1.
    /// </summary>
    internal static unsafe void ldi(std.hr* t)
    {
        std.hr* ptr = t;
        if (ptr != null)
        {
            ldr(ptr, 1);
        }
    }

    /// <summary>
    /// Returns null for any argument; ldk through ldn behave identically.
    /// </summary>
    internal static unsafe std.hr* ldj(sbyte* A_0)
    {
        std.hr* result;
        result = null;
        return result;
    }

    internal static unsafe std.hr* ldk(sbyte* A_0)
    {
        std.hr* result;
        result = null;
        return result;
    }

    internal static unsafe std.hr* ldl(sbyte* A_0)
    {
        std.hr* result;
        result = null;
        return result;
    }

    internal static unsafe std.hr* ldm(sbyte* A_0)
    {
        std.hr* result;
        result = null;
        return result;
    }

    internal static unsafe std.hr* ldn(sbyte* A_0)
    {
        std.hr* result;
        result = null;
        return result;
    }

    /// <summary>
    /// Returns whatever ldt returns, which is null; ldp likewise returns lds's null.
    /// </summary>
    internal static unsafe sbyte* ldo()
    {
        sbyte* result;
        result = ldt();
        return result;
    }

    internal static unsafe sbyte* ldp()
    {
        sbyte* result;
        result = lds();
        return result;
    }

    /// <summary>
    /// Runs kat, then frees only when bit 0 of the flag is set, passing size 12 to delete where the
    /// std.tf and std.tg destroyers pass 8; the address comes back either way.
    /// </summary>
    internal static unsafe void* ldq(std.ul* a, uint A_0)
    {
        void* result;
        kat(a);
        if ((A_0 & 1u) > 0u)
        {
            delete((void*)a, 12u);
        }
        result = (void*)a;
        return result;
    }

    /// <summary>
    /// Runs jsz, then applies the same bit-0 rule as ldq with size 12.
    /// </summary>
    internal static unsafe void* ldr(std.hr* a, uint A_0)
    {
        void* result;
        jsz(a);
        if ((A_0 & 1u) > 0u)
        {
            delete((void*)a, 12u);
        }
        result = (void*)a;
        return result;
    }

    internal static unsafe sbyte* lds()
    {
        sbyte* result;
        result = null;
        return result;
    }

    internal static unsafe sbyte* ldt()
    {
        sbyte* result;
        result = null;
        return result;
    }

    /// <summary>
    /// Answers false for every abk.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ldv(boost.archive.detail.abk* a)
    {
        bool result;
        result = false;
        return result;
    }

    /// <summary>
    /// Input-side counterpart of kwf: the answer comes from jxl on the serializer viewed as a
    /// basic_iserializer, and the uint argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ldx(boost.archive.detail.abk* a, uint A_0)
    {
        bool result;
        result = jxl((boost.archive.detail.basic_iserializer*)a);
        return result;
    }

    /// <summary>
    /// Answers true for every abk.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ldy(boost.archive.detail.abk* a)
    {
        bool result;
        result = true;
        return result;
    }
}
