internal partial class Module1 {
    /// <summary>
    /// Native entry bound with the thiscall convention, so p0 is passed as the object the call acts
    /// on; lfc routes its reads of std.ez values through this entry.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void mdz(boost.archive.un* p0, std.ez* p1);

    /// <summary>
    /// Native entry that lfh and lfi call with the input archive, the address of the target and a
    /// serializer object obtained from lgf or lfy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void sww(boost.archive.detail.basic_iarchive* p0, void* p1, boost.archive.detail.basic_iserializer* p2);

    /// <summary>
    /// Ignores the archive argument a and hands the address, reinterpreted as a std.tg, to kzm.
    /// </summary>
    internal static unsafe void ldz(boost.archive.detail.abk* a, void* address) {
        kzm(((std.tg*)(address)));
    }

    /// <summary>
    /// Returns the pointer produced by lek, cast to abk; lfq stores a pointer from the same source
    /// into the static cnk.
    /// </summary>
    internal static unsafe boost.archive.detail.abk* lea() {
        boost.archive.detail.abk* a;
        a = ((boost.archive.detail.abk*)(lek()));
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lec(boost.archive.detail.abm* a) {
        bool b;
        b = false;
        return b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lee(boost.archive.detail.abm* a, uint A_0) {
        int b;
        if ((jxl(((boost.archive.detail.basic_iserializer*)(a))) == false)) {
            b = 0;
        }
        else {
            b = 1;
        }
        bool c;
        c = (b != 0);
        return c;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lef(boost.archive.detail.abm* a) {
        bool b;
        b = true;
        return b;
    }

    /// <summary>
    /// Ignores a and passes the address, reinterpreted as a std.tf, to kzg.
    /// </summary>
    internal static unsafe void leg(boost.archive.detail.abm* a, void* address) {
        kzg(((std.tf*)(address)));
    }

    /// <summary>
    /// Returns the pointer lel produces, the same kind of pointer that lfg stores in cnm.
    /// </summary>
    internal static unsafe boost.archive.detail.abm* leh() {
        boost.archive.detail.abm* a;
        a = ((boost.archive.detail.abm*)(lel()));
        return a;
    }

    internal static unsafe void les(boost.archive.detail.abk* A_0) {
    }

    internal static unsafe void leu(boost.archive.detail.abm* A_0) {
    }

    /// <summary>
    /// Reinterprets the text input archive as a boost.archive.un and lets lgy read the long into t;
    /// lfd does the same for a double through lgz, and lfc for std.ez through mdz.
    /// </summary>
    internal static unsafe void lfb(boost.archive.text_iarchive* ar, long* t) {
        lgy(((boost.archive.un*)(ar)), t);
    }

    internal static unsafe void lfc(boost.archive.text_iarchive* ar, std.ez* t) {
        mdz(((boost.archive.un*)(ar)), t);
    }

    internal static unsafe void lfd(boost.archive.text_iarchive* ar, double* t) {
        lgz(((boost.archive.un*)(ar)), t);
    }

    /// <summary>
    /// Returns o unchanged; lfo, lhb, lhe and the other single-argument helpers that only copy
    /// their argument are the same pass-through for other pointer types.
    /// </summary>
    internal static unsafe std.tf* lfe(std.tf* o) {
        std.tf* a;
        a = o;
        return a;
    }

    /// <summary>
    /// kro(ar) converts the basic_iarchive back into the archive type lha takes; x is treated as a
    /// std.tf and file_version is passed on unchanged.
    /// </summary>
    internal static unsafe void lff(boost.archive.detail.abm* a, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version) {
        lha(kro(ar), ((std.tf*)(x)), file_version);
    }

    /// <summary>
    /// Sets the static cnm from lel; lfq, lhd and lhg set cnk, cmy and cmw the same way from lek,
    /// lgj and lgi.
    /// </summary>
    internal static unsafe void lfg() {
        cnm = ((boost.archive.detail.abm*)(lel()));
    }

    /// <summary>
    /// Takes the address of t through the pass-through lhb and hands it, with the serializer from
    /// lgf, to sww, so loading a std.ul goes through the native serializer rather than a direct
    /// call; lfi does the same for std.hr with lfy.
    /// </summary>
    internal static unsafe void lfh(boost.archive.text_iarchive* ar, std.ul* t) {
        void* a;
        a = ((void*)(lhb(t)));
        sww(((boost.archive.detail.basic_iarchive*)(ar)), a, ((boost.archive.detail.basic_iserializer*)(lgf())));
    }

    internal static unsafe void lfi(boost.archive.text_iarchive* ar, std.hr* t) {
        void* a;
        a = ((void*)(lhe(t)));
        sww(((boost.archive.detail.basic_iarchive*)(ar)), a, ((boost.archive.detail.basic_iserializer*)(lfy())));
    }

    /// <summary>
    /// Saving a std.tf runs lfl to lhj to lhp, each step forwarding archive, value and version
    /// unchanged.
    /// </summary>
    internal static unsafe void lfl(boost.archive.text_oarchive* ar, std.tf* t, uint file_version) {
        lhj(ar, t, file_version);
    }

    internal static unsafe std.tg* lfo(std.tg* o) {
        std.tg* a;
        a = o;
        return a;
    }

    internal static unsafe void lfp(boost.archive.detail.abk* a, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version) {
        lhm(kro(ar), ((std.tg*)(x)), file_version);
    }

    internal static unsafe void lfq() {
        cnk = ((boost.archive.detail.abk*)(lek()));
    }

    /// <summary>
    /// Saving a std.tg runs lfr to lhn to lho, each step forwarding its arguments unchanged.
    /// </summary>
    internal static unsafe void lfr(boost.archive.text_oarchive* ar, std.tg* t, uint file_version) {
        lhn(ar, t, file_version);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lft(boost.archive.detail.abq* a) {
        bool b;
        b = false;
        return b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lfv(boost.archive.detail.abq* a, uint A_0) {
        int b;
        if ((jxl(((boost.archive.detail.basic_iserializer*)(a))) == false)) {
            b = 0;
        }
        else {
            b = 1;
        }
        bool c;
        c = (b != 0);
        return c;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lfw(boost.archive.detail.abq* a) {
        bool b;
        b = false;
        return b;
    }

    /// <summary>
    /// Ignores a and passes the address, reinterpreted as a std.hr, to ldi.
    /// </summary>
    internal static unsafe void lfx(boost.archive.detail.abq* a, void* address) {
        ldi(((std.hr*)(address)));
    }

    internal static unsafe boost.archive.detail.abq* lfy() {
        boost.archive.detail.abq* a;
        a = ((boost.archive.detail.abq*)(lgi()));
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lga(boost.archive.detail.abt* a) {
        bool b;
        b = false;
        return b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lgc(boost.archive.detail.abt* a, uint A_0) {
        int b;
        if ((jxl(((boost.archive.detail.basic_iserializer*)(a))) == false)) {
            b = 0;
        }
        else {
            b = 1;
        }
        bool c;
        c = (b != 0);
        return c;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lgd(boost.archive.detail.abt* a) {
        bool b;
        b = false;
        return b;
    }

    /// <summary>
    /// Ignores a and passes the address, reinterpreted as a std.ul, to ldc.
    /// </summary>
    internal static unsafe void lge(boost.archive.detail.abt* a, void* address) {
        ldc(((std.ul*)(address)));
    }

    internal static unsafe boost.archive.detail.abt* lgf() {
        boost.archive.detail.abt* a;
        a = ((boost.archive.detail.abt*)(lgj()));
        return a;
    }

    internal static unsafe void lgq(boost.archive.detail.abq* A_0) {
    }

    internal static unsafe void lgr(boost.archive.detail.abt* A_0) {
    }

    /// <summary>
    /// The field at byte offset 24 of the un object is treated as an aag and given to lhq with the
    /// destination; lgz uses the same offset with lhr for a double, so changing that offset affects
    /// both reads.
    /// </summary>
    internal static unsafe void lgy(boost.archive.un* a, long* t) {
        lhq(((boost.archive.aag*)(((byte*)(a)) + 24)), t);
    }

    internal static unsafe void lgz(boost.archive.un* a, double* t) {
        lhr(((boost.archive.aag*)(((byte*)(a)) + 24)), t);
    }

    internal static unsafe std.ul* lhb(std.ul* o) {
        std.ul* a;
        a = o;
        return a;
    }

    /// <summary>
    /// kro(ar) recovers the archive and x is loaded as a std.ul by lht, with the version passed
    /// through.
    /// </summary>
    internal static unsafe void lhc(boost.archive.detail.abt* a, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version) {
        lht(kro(ar), ((std.ul*)(x)), file_version);
    }

    internal static unsafe void lhd() {
        cmy = ((boost.archive.detail.abt*)(lgj()));
    }

    internal static unsafe std.hr* lhe(std.hr* o) {
        std.hr* a;
        a = o;
        return a;
    }

    /// <summary>
    /// kro(ar) recovers the archive and x is loaded as a std.hr by lhu, with the version passed
    /// through.
    /// </summary>
    internal static unsafe void lhf(boost.archive.detail.abq* a, boost.archive.detail.basic_iarchive* ar, void* x, uint file_version) {
        lhu(kro(ar), ((std.hr*)(x)), file_version);
    }

    internal static unsafe void lhg() {
        cmw = ((boost.archive.detail.abq*)(lgi()));
    }

    internal static unsafe void lhj(boost.archive.text_oarchive* ar, std.tf* t, uint file_version) {
        lhp(ar, t, file_version);
    }

    internal static unsafe void lhk(boost.archive.text_oarchive* ar, std.ul* t, uint file_version) {
        lhv(ar, t, file_version);
    }

    internal static unsafe void lhl(boost.archive.text_oarchive* ar, std.hr* t, uint file_version) {
        lhw(ar, t, file_version);
    }

    internal static unsafe void lhn(boost.archive.text_oarchive* ar, std.tg* t, uint file_version) {
        lho(ar, t, file_version);
    }

    /// <summary>
    /// Loading runs in chains of plain forwards: lhs to lic to lil for std.tf, lhx to lif to lik
    /// for std.tg, lid to lin to liu for std.ul, and lie to lio to lit for std.hr.
    /// </summary>
    internal static unsafe void lhs(boost.archive.text_iarchive* ar, std.tf* t, uint file_version) {
        lic(ar, t, file_version);
    }

    internal static unsafe void lhv(boost.archive.text_oarchive* ar, std.ul* t, uint file_version) {
        lib(ar, t, file_version);
    }

    internal static unsafe void lhw(boost.archive.text_oarchive* ar, std.hr* t, uint file_version) {
        lia(ar, t, file_version);
    }

    internal static unsafe void lhx(boost.archive.text_iarchive* ar, std.tg* t, uint file_version) {
        lif(ar, t, file_version);
    }

    /// <summary>
    /// The version argument is dropped, so lig receives only the archive and the value; lhz does
    /// the same with lih for std.tf.
    /// </summary>
    internal static unsafe void lhy(boost.archive.text_oarchive* ar, std.tg* t, uint __unnamed002) {
        lig(ar, t);
    }

    internal static unsafe void lhz(boost.archive.text_oarchive* ar, std.tf* t, uint __unnamed002) {
        lih(ar, t);
    }

    internal static unsafe void lic(boost.archive.text_iarchive* ar, std.tf* t, uint file_version) {
        lil(ar, t, file_version);
    }

    internal static unsafe void lid(boost.archive.text_iarchive* ar, std.ul* t, uint file_version) {
        lin(ar, t, file_version);
    }

    internal static unsafe void lie(boost.archive.text_iarchive* ar, std.hr* t, uint file_version) {
        lio(ar, t, file_version);
    }

    internal static unsafe void lif(boost.archive.text_iarchive* ar, std.tg* t, uint file_version) {
        lik(ar, t, file_version);
    }

    /// <summary>
    /// Creates a default boost.mpl.su value and calls the four-argument overload, which is chosen
    /// by that tag type and ends in ljo; lij does the same for std.ul and ends in ljp.
    /// </summary>
    internal static unsafe void lii(boost.archive.text_oarchive* ar, std.hr* t, uint file_version) {
        boost.mpl.su a;
        lii(ar, t, file_version, a);
    }

    internal static unsafe void lij(boost.archive.text_oarchive* ar, std.ul* t, uint file_version) {
        boost.mpl.su a;
        lij(ar, t, file_version, a);
    }

    /// <summary>
    /// Reads the 32-bit int at byte offset 4 of the object tpl(a) returns and gives it back as
    /// unsigned, so a negative stored value becomes a large uint.
    /// </summary>
    internal static unsafe uint lim(std.ug* a) {
        uint b;
        b = ((uint)(*((int*)(((byte*)(((int*)(tpl(a)))) + 4)))));
        return b;
    }

    internal static unsafe void lin(boost.archive.text_iarchive* ar, std.ul* t, uint file_version) {
        liu(ar, t, file_version);
    }

    internal static unsafe void lio(boost.archive.text_iarchive* ar, std.hr* t, uint file_version) {
        lit(ar, t, file_version);
    }

    internal static unsafe void lii(boost.archive.text_oarchive* ar, std.hr* t, uint __unnamed002, boost.mpl.su __unnamed003) {
        ljo(ar, t);
    }

    internal static unsafe void lij(boost.archive.text_oarchive* ar, std.ul* t, uint __unnamed002, boost.mpl.su __unnamed003) {
        ljp(ar, t);
    }

    /// <summary>
    /// Ignores the version and passes archive and value to ljq; liq does the same for std.tf with
    /// ljr.
    /// </summary>
    internal static unsafe void lip(boost.archive.text_iarchive* ar, std.tg* t, uint __unnamed002) {
        ljq(ar, t);
    }

    internal static unsafe void liq(boost.archive.text_iarchive* ar, std.tf* t, uint __unnamed002) {
        ljr(ar, t);
    }

    /// <summary>
    /// Reads the node address held in the first int of the iterator and adds 16 to reach the stored
    /// value; a node at 0x3000 gives 0x3010. The addition is done on an int, so it counts bytes,
    /// not elements.
    /// </summary>
    internal static unsafe std.xx* lis(std.sw* a) {
        std.xx* b;
        b = ((std.xx*)(*((int*)(a)) + 16));
        return b;
    }

    /// <summary>
    /// Resets the iterator through liz on its acg view and returns the same pointer.
    /// </summary>
    internal static unsafe std.sw* lir(std.sw* a) {
        liz(((std.acg*)(a)));
        std.sw* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Sets up the iterator for node _Pnode in list _Plist through lja and returns a for chaining.
    /// </summary>
    internal static unsafe std.sw* liy(std.sw* a, std.xe* _Pnode, std.vy* _Plist) {
        lja(((std.acg*)(a)), _Pnode, _Plist);
        return a;
    }

    /// <summary>
    /// Runs klj on the wr view of a and returns the same pointer.
    /// </summary>
    internal static unsafe std.sv* liv(std.sv* a) {
        klj(((std.wr*)(a)));
        std.sv* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Stores the node pointer as the first 32-bit field, then jkm records _Plist as the owning
    /// container; every int cast in these helpers relies on pointers being 32 bits wide.
    /// </summary>
    internal static unsafe std.acg* lja(std.acg* a, std.xe* _Pnode, std.vy* _Plist) {
        *((int*)(a)) = ((int)(_Pnode));
        jkm(((std._Iterator_base0*)(a)), ((void*)(_Plist)));
        return a;
    }

    /// <summary>
    /// Fills a name/value pair with the name n and a pointer to v through lkg and returns it; lje,
    /// lji, ljm, lll, lln, llq, lni and lnm do the same for other value types.
    /// </summary>
    internal static unsafe boost.serialization.ach* ljc(boost.serialization.ach* a, sbyte* n, boost.serialization.collection_size_type* v) {
        lkg(a, n, v);
        boost.serialization.ach* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Writes the pair t to the archive that kcl(a) yields, through lle, then returns that same
    /// archive so writes can be chained; ljf, ljj, ljn, lnj and lnn follow this shape, as do llk,
    /// llm, llo and llr for input through kck.
    /// </summary>
    internal static unsafe boost.archive.text_oarchive* ljd(boost.archive.detail.wc* a, boost.serialization.ach* t) {
        lle(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    internal static unsafe boost.serialization.aci* lje(boost.serialization.aci* a, sbyte* n, boost.serialization.item_version_type* v) {
        lkf(a, n, v);
        boost.serialization.aci* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ljf(boost.archive.detail.wc* a, boost.serialization.aci* t) {
        llf(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    internal static unsafe std.uf* ljg(std.uf* o) {
        std.uf* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.acj* lji(boost.serialization.acj* a, sbyte* n, std.uf* v) {
        lke(a, n, v);
        boost.serialization.acj* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ljj(boost.archive.detail.wc* a, boost.serialization.acj* t) {
        llh(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    internal static unsafe std.xx* ljk(std.xx* o) {
        std.xx* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.ack* ljm(boost.serialization.ack* a, sbyte* n, std.xx* v) {
        lkd(a, n, v);
        boost.serialization.ack* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* ljn(boost.archive.detail.wc* a, boost.serialization.ack* t) {
        llj(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    /// <summary>
    /// Creates a default boost.mpl.su tag and forwards to the four-argument overload; ljt does the
    /// same for std.ul.
    /// </summary>
    internal static unsafe void ljs(boost.archive.text_iarchive* ar, std.hr* t, uint file_version) {
        boost.mpl.su a;
        ljs(ar, t, file_version, a);
    }

    internal static unsafe void ljt(boost.archive.text_iarchive* ar, std.ul* t, uint file_version) {
        boost.mpl.su a;
        ljt(ar, t, file_version, a);
    }

    /// <summary>
    /// Returns the xx stored inside a, found through lkt.
    /// </summary>
    internal static unsafe std.xx* ljw(boost.serialization.detail.acm* a) {
        std.xx* b;
        b = lkt(a);
        return b;
    }

    /// <summary>
    /// Resets a through lir on its sw view and returns the same pointer.
    /// </summary>
    internal static unsafe std.acn* ljx(std.acn* a) {
        lir(((std.sw*)(a)));
        std.acn* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Finds the value address inside the current node through lku and lis, then passes it through
    /// lkq, which returns what klw gives back.
    /// </summary>
    internal static unsafe std.xx* ljy(std.acn* a) {
        std.xx* b;
        b = lkq(lku(a));
        return b;
    }

    internal static unsafe std.acn* ljz(std.acn* a) {
        liy(((std.sw*)(a)));
        return a;
    }

    internal static unsafe std.uf* lkc(boost.serialization.detail.acp* a) {
        std.uf* b;
        b = lkx(a);
        return b;
    }

    /// <summary>
    /// Writes the name pointer at offset 0 and the value pointer at offset 4, so the pair fills two
    /// 32-bit slots; lke, lkf, lkg, lmg, lmh, lmi, lol and lom use the same layout. Only the
    /// pointer is stored, so v must stay alive for as long as the pair is used.
    /// </summary>
    internal static unsafe boost.serialization.ack* lkd(boost.serialization.ack* a, sbyte* n, std.xx* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(ljk(v)));
        return a;
    }

    internal static unsafe boost.serialization.acj* lke(boost.serialization.acj* a, sbyte* n, std.uf* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(ljg(v)));
        return a;
    }

    internal static unsafe boost.serialization.aci* lkf(boost.serialization.aci* a, sbyte* n, boost.serialization.item_version_type* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(llv(v)));
        return a;
    }

    internal static unsafe boost.serialization.ach* lkg(boost.serialization.ach* a, sbyte* n, boost.serialization.collection_size_type* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(llw(v)));
        return a;
    }

    /// <summary>
    /// Runs liv on the sv view of a and returns the same pointer.
    /// </summary>
    internal static unsafe std.ue* lkh(std.ue* a) {
        liv(((std.sv*)(a)));
        std.ue* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Runs kdf, which sets the first field to zero, and returns a.
    /// </summary>
    internal static unsafe std.ue* kbw(std.ue* a) {
        kdf(((std.sv*)(a)));
        return a;
    }

    /// <summary>
    /// Empties the list. It gets the head node from c, reads the int at offset 4 of that node as
    /// _Count, and hands c, the node pointer from kby and that count to khg. It then points the
    /// head's three link fields back at the head itself and sets the int at offset 4 of c to zero,
    /// so the list reads as empty. lky with null has an empty body, and lkj does the same work
    /// through tpp, kcf and kho.
    /// </summary>
    internal static unsafe void lki(std.ug* a) {
        std.vp* b;
        std.vq* c;
        c = kbx(a);
        lky(c, null);
        std.vp* _Parg;
        _Parg = ((std.vp*)(*((int**)(c))));
        b = _Parg;
        std.vr* d;
        std.vr* f;
        int _Count = ((int)(*((int*)(((byte*)(_Parg)) + 4))));
        d = kby(a);
        f = d;
        khg(c, f, _Count);
        *((int*)(((byte*)(_Parg)) + 4)) = ((int)(_Parg));
        *((int*)(((byte*)(_Parg)))) = ((int)(_Parg));
        *((int*)(((byte*)(_Parg)) + 8)) = ((int)(_Parg));
        *((int*)(((byte*)(c)) + 4)) = 0;
    }

    internal static unsafe void lkj(std.uk* a) {
        std.xe* b;
        std.vy* c;
        c = tpp(a);
        lkz(c, null);
        std.xe* _Parg;
        _Parg = ((std.xe*)(*((int**)(c))));
        b = _Parg;
        std.vz* d;
        std.vz* f;
        int _Count = ((int)(*((int*)(((byte*)(_Parg)) + 4))));
        d = kcf(a);
        f = d;
        kho(c, f, _Count);
        *((int*)(((byte*)(_Parg)) + 4)) = ((int)(_Parg));
        *((int*)(((byte*)(_Parg)))) = ((int)(_Parg));
        *((int*)(((byte*)(_Parg)) + 8)) = ((int)(_Parg));
        *((int*)(((byte*)(c)) + 4)) = 0;
    }

    /// <summary>
    /// Counts elements as the difference between the second and first pointer fields shifted right
    /// by 2, that is divided by 4 bytes per element; first 0x1000 and second 0x1010 give 16 bytes,
    /// so 4 elements.
    /// </summary>
    internal static unsafe uint lkl(std.ul* a) {
        uint b;
        std.wn* _Mylast_in_d = ((std.wn*)(a));
        b = ((uint)((*((int*)(((byte*)(_Mylast_in_d)) + 4)) - *((int*)(_Mylast_in_d))) >> 2));
        return b;
    }

    /// <summary>
    /// Passes a as a boost.acr to lkr, whose body is empty.
    /// </summary>
    internal static unsafe void lkm(boost.serialization.detail.acm* a) {
        lkr(((boost.acr*)(a)));
    }

    /// <summary>
    /// Passes a through lks, which returns its argument, and returns a.
    /// </summary>
    internal static unsafe boost.serialization.detail.acm* lkn(boost.serialization.detail.acm* a) {
        lks(((boost.acr*)(a)));
        return a;
    }

    internal static unsafe void lko(boost.serialization.detail.acp* a) {
        lkv(((boost.acs*)(a)));
    }

    internal static unsafe boost.serialization.detail.acp* lkp(boost.serialization.detail.acp* a) {
        lkw(((boost.acs*)(a)));
        return a;
    }

    internal static unsafe std.xx* lkq(std.xx* _Val) {
        std.xx* a;
        a = klw(_Val);
        return a;
    }

    internal static unsafe void lkr(boost.acr* a) {
    }

    internal static unsafe boost.acr* lks(boost.acr* a) {
        return a;
    }

    /// <summary>
    /// The storage inside acm is at a's own address, since lla and llc return the pointer they
    /// receive, so the xx returned sits at a; lkx does the same for acp and std.uf.
    /// </summary>
    internal static unsafe std.xx* lkt(boost.serialization.detail.acm* a) {
        std.xx* b;
        b = ((std.xx*)(lla(((boost.acr*)(a)))));
        return b;
    }

    internal static unsafe std.xx* lku(std.acn* a) {
        std.xx* b;
        b = lis(((std.sw*)(a)));
        return b;
    }

    internal static unsafe std.acn* ljz(std.acn* a, std.xe* _Pnode, std.vy* _Plist) {
        liy(((std.sw*)(a)), _Pnode, _Plist);
        return a;
    }

    internal static unsafe void lkv(boost.acs* a) {
    }

    internal static unsafe boost.acs* lkw(boost.acs* a) {
        return a;
    }

    internal static unsafe std.uf* lkx(boost.serialization.detail.acp* a) {
        std.uf* b;
        b = ((std.uf*)(llb(((boost.acs*)(a)))));
        return b;
    }

    internal static unsafe std.sw* liy(std.sw* a) {
        lja(((std.acg*)(a)));
        return a;
    }

    internal static unsafe std.sv* kdf(std.sv* a) {
        kdr(((std.wr*)(a)));
        return a;
    }

    internal static unsafe void lky(std.vq* a, std.vp* _Ptr) {
    }

    internal static unsafe void lkz(std.vy* a, std.xe* _Ptr) {
    }

    /// <summary>
    /// Returns the address of a's aligned storage through llc, which is a itself.
    /// </summary>
    internal static unsafe void* lla(boost.acr* a) {
        void* b;
        b = llc(((boost.detail.aligned_storage.act*)(a)));
        return b;
    }

    internal static unsafe void* llb(boost.acs* a) {
        void* b;
        b = lld(((boost.detail.aligned_storage.acu*)(a)));
        return b;
    }

    /// <summary>
    /// Sets the first field, the node pointer, to zero, leaving an iterator that points at no node;
    /// kdr does the same for wr.
    /// </summary>
    internal static unsafe std.acg* lja(std.acg* a) {
        *((int*)(a)) = 0;
        return a;
    }

    internal static unsafe std.wr* kdr(std.wr* a) {
        *((int*)(a)) = 0;
        return a;
    }

    internal static unsafe void* llc(boost.detail.aligned_storage.act* a) {
        void* b;
        b = a;
        return b;
    }

    internal static unsafe void* lld(boost.detail.aligned_storage.acu* a) {
        void* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Views the archive as uu and hands the pair to lnc.
    /// </summary>
    internal static unsafe void lle(boost.archive.us* a, boost.serialization.ach* t) {
        lnc(((boost.archive.detail.uu*)(a)), t);
    }

    internal static unsafe void llf(boost.archive.us* a, boost.serialization.aci* t) {
        lnd(((boost.archive.detail.uu*)(a)), t);
    }

    /// <summary>
    /// Takes all three arguments and does nothing with them; lli is empty in the same way.
    /// </summary>
    internal static unsafe void llg(boost.archive.text_oarchive* A_0, std.uf* A_1, uint A_2) {
    }

    internal static unsafe void llh(boost.archive.us* a, boost.serialization.acj* t) {
        lne(((boost.archive.detail.uu*)(a)), t);
    }

    internal static unsafe void lli(boost.archive.text_oarchive* A_0, std.xx* A_1, uint A_2) {
    }

    internal static unsafe void llj(boost.archive.us* a, boost.serialization.ack* t) {
        lnf(((boost.archive.detail.uu*)(a)), t);
    }

    internal static unsafe boost.archive.text_iarchive* llk(boost.archive.detail.wb* a, boost.serialization.ach* t) {
        lno(((boost.archive.un*)(kck(a))), t);
        boost.archive.text_iarchive* b;
        b = kck(a);
        return b;
    }

    internal static unsafe boost.serialization.acv* lll(boost.serialization.acv* a, sbyte* n, boost.serialization.item_version_type* v) {
        lmi(a, n, v);
        boost.serialization.acv* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* llm(boost.archive.detail.wb* a, boost.serialization.acv* t) {
        lnp(((boost.archive.un*)(kck(a))), t);
        boost.archive.text_iarchive* b;
        b = kck(a);
        return b;
    }

    internal static unsafe boost.serialization.acw* lln(boost.serialization.acw* a, sbyte* n, std.uf* v) {
        lmh(a, n, v);
        boost.serialization.acw* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* llo(boost.archive.detail.wb* a, boost.serialization.acw* t) {
        lnq(((boost.archive.un*)(kck(a))), t);
        boost.archive.text_iarchive* b;
        b = kck(a);
        return b;
    }

    internal static unsafe std.uf* llp(std.uf* t) {
        std.uf* a;
        a = t;
        return a;
    }

    internal static unsafe boost.serialization.acx* llq(boost.serialization.acx* a, sbyte* n, std.xx* v) {
        lmg(a, n, v);
        boost.serialization.acx* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_iarchive* llr(boost.archive.detail.wb* a, boost.serialization.acx* t) {
        lnr(((boost.archive.un*)(kck(a))), t);
        boost.archive.text_iarchive* b;
        b = kck(a);
        return b;
    }

    internal static unsafe std.xx* lls(std.xx* t) {
        std.xx* a;
        a = t;
        return a;
    }

    internal static unsafe boost.serialization.item_version_type* llv(boost.serialization.item_version_type* o) {
        boost.serialization.item_version_type* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.collection_size_type* llw(boost.serialization.collection_size_type* o) {
        boost.serialization.collection_size_type* a;
        a = o;
        return a;
    }

    internal static unsafe std.uf* llx(std.uf* _Arg) {
        std.uf* a;
        a = _Arg;
        return a;
    }

    internal static unsafe std.xx* llz(std.xx* _Arg) {
        std.xx* a;
        a = _Arg;
        return a;
    }

    /// <summary>
    /// Reinterprets the xx pointer as an int pointer, with no conversion of the value.
    /// </summary>
    internal static unsafe int* lmb(std.xx* _Val) {
        int* a;
        a = ((int*)(_Val));
        return a;
    }

    /// <summary>
    /// Dereferences the iterator's first field to get the element pointer it holds.
    /// </summary>
    internal static unsafe uint* lmf(std.adb* a) {
        uint* b;
        b = ((uint*)(*((int**)(a))));
        return b;
    }

    internal static unsafe boost.serialization.acx* lmg(boost.serialization.acx* a, sbyte* n, std.xx* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(loc(v)));
        return a;
    }

    internal static unsafe boost.serialization.acw* lmh(boost.serialization.acw* a, sbyte* n, std.uf* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(lod(v)));
        return a;
    }

    internal static unsafe boost.serialization.acv* lmi(boost.serialization.acv* a, sbyte* n, boost.serialization.item_version_type* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(loe(v)));
        return a;
    }

    /// <summary>
    /// Calls jwe when the value from lmt equals the int at offset 4 of the object tpp(a) returns;
    /// otherwise it does nothing.
    /// </summary>
    internal static unsafe void lmk(std.uk* a) {
        if (((int)(lmt(a))) == *((int*)(((byte*)(((int**)(tpp(a))))) + 4))) {
            jwe();
        }
    }

    /// <summary>
    /// Builds iterator b at the first element of vector a: it reads the first pointer, lmq stores
    /// it and registers container i, and b is returned for chaining. The overload taking adh does
    /// the same through loj.
    /// </summary>
    internal static unsafe std.adb* lml(std.ul* a, std.adb* b) {
        std.wn* _Mylast_in_e = ((std.wn*)(a));
        std.adb* c;
        std.adb* d;
        int f;
        std.wn* i;
        i = lof(_Mylast_in_e);
        f = *((int*)(_Mylast_in_e));
        lmq(b, ((uint*)(f)), ((std._Container_base0*)(i)));
        d = b;
        c = d;
        return c;
    }

    /// <summary>
    /// Grows only when the requested capacity exceeds the current one from lmu; if the request also
    /// exceeds kgr(a), kgq is called before lmv. Capacity never shrinks here: with capacity 8, a
    /// request for 5 does nothing, while a request for 12 reaches lmv(a, 12).
    /// </summary>
    internal static unsafe void lmm(std.ul* a, uint _Newcapacity) {
        if (_Newcapacity > lmu(a)) {
            if (_Newcapacity > kgr(a)) {
                kgq();
            }
            lmv(a, _Newcapacity);
        }
    }

    /// <summary>
    /// Follows the same rule for std.hr: capacity from jva, limit from jux, jus when the limit is
    /// exceeded, then the growth itself in lmw.
    /// </summary>
    internal static unsafe void lmn(std.hr* a, uint _Newcapacity) {
        if (_Newcapacity > jva(a)) {
            if (_Newcapacity > jux(a)) {
                jus();
            }
            lmw(a, _Newcapacity);
        }
    }

    /// <summary>
    /// Passes a as an ada to lmp.
    /// </summary>
    internal static unsafe void lmo(std.adc* a) {
        lmp(((std.ada*)(a)));
    }

    /// <summary>
    /// If the pointer at offset 4 is not null, it is released through lmy with count 1, using the
    /// pointer at offset 0 as the allocator; a null pointer means there is nothing to free.
    /// </summary>
    internal static unsafe void lmp(std.ada* a) {
        if (*((int*)(((byte*)(a)) + 4)) != 0) {
            lmy(((std.vz*)(*((int*)(a)))), ((std.xe*)(*((int*)(((byte*)(a)) + 4)))), 1U);
        }
    }

    /// <summary>
    /// Moves the stored address forward by 4 bytes, one uint element, and returns the same
    /// iterator.
    /// </summary>
    internal static unsafe std.adb* lme(std.adb* a) {
        *((int*)(a)) = *((int*)(a)) + 4;
        std.adb* b;
        b = a;
        return b;
    }

    /// <summary>
    /// Stores the element pointer, registers _Pvector through jkm, and returns a.
    /// </summary>
    internal static unsafe std.adb* lmq(std.adb* a, uint* _Parg, std._Container_base0* _Pvector) {
        *((int*)(a)) = ((int)(_Parg));
        jkm(((std._Iterator_base0*)(a)), ((void*)(_Pvector)));
        return a;
    }

    /// <summary>
    /// Gets capacity as the third pointer field minus the first, shifted right by 2; first 0x1000
    /// and end 0x1020 give 8 elements.
    /// </summary>
    internal static unsafe uint lmu(std.ul* a) {
        uint b;
        std.wn* _Mylast_in_d = ((std.wn*)(a));
        b = ((uint)((*((int*)(((byte*)(_Mylast_in_d)) + 8)) - *((int*)(_Mylast_in_d))) >> 2));
        return b;
    }

    internal static unsafe std.vz* tpq(std.uk* a) {
        std.vz* b;
        b = tpx(((std.wl*)(a)));
        return b;
    }

    /// <summary>
    /// Ignores its argument and returns the same constant on every call.
    /// </summary>
    internal static unsafe uint lmx(std.vz* A_0) {
        uint a;
        a = 63161283U;
        return a;
    }

    /// <summary>
    /// Passes the node pointer and the count multiplied by 68 to joq; a is not read.
    /// </summary>
    internal static unsafe void lmy(std.vz* a, std.xe* _Ptr, uint _Count) {
        joq(((void*)(_Ptr)), _Count * 68U);
    }

    /// <summary>
    /// Replaces the buffer of a. jom is called on the container first; if the old first pointer is
    /// not null, kdo runs over first to last and kdq, with the allocator from tpr, returns the old
    /// block sized (end - first) &gt;&gt; 2. The three pointers are then set from _Newvec, scaled
    /// by 4 bytes because it is a uint*: _Newvec 0x2000, size 3, capacity 8 give last 0x200C and
    /// end 0x2020. Old elements are destroyed here, so any that must be kept have to be in _Newvec
    /// already.
    /// </summary>
    internal static unsafe void lmz(std.ul* a, uint* _Newvec, uint _Newsize, uint _Newcapacity) {
        uint** _Myfirst_in_c;
        std.wn* _Mylast_in_c = ((std.wn*)(a));
        _Myfirst_in_c = ((uint**)(_Mylast_in_c));
        uint** _Mylast_in_d;
        uint** _Myend_in_d;
        _Mylast_in_d = ((uint**)(((byte*)(_Mylast_in_c)) + 4));
        _Myend_in_d = ((uint**)(((byte*)(_Mylast_in_c)) + 8));
        jom(((std._Container_base0*)(_Mylast_in_c)));
        if (*((int**)(_Myfirst_in_c)) != null) {
            kdo(a, *((int**)(_Myfirst_in_c)), *((int**)(_Mylast_in_d)));
            std.um* _Al;
            _Al = tpr(a);
            uint _Count;
            int _Ptr;
            uint _Myfirst_in = ((uint)(*((int**)(_Mylast_in_c))));
            _Ptr = ((int)(*((int**)(_Myfirst_in_c))));
            _Count = ((uint)((*((int*)(_Myend_in_d)) - ((int)(_Myfirst_in))) >> 2));
            kdq(((std.um*)(_Al)), _Ptr, _Count);
        }
        *((int**)(_Myfirst_in_c)) = ((int*)(_Newvec));
        *((int**)(_Mylast_in_d)) = ((int*)(((uint)(_Newvec + _Newsize))));
        *((int**)(_Myend_in_d)) = ((int*)(((uint)(_Newvec + _Newcapacity))));
    }

    /// <summary>
    /// Reinterprets the wl as its vz allocator view.
    /// </summary>
    internal static unsafe std.vz* tpx(std.wl* a) {
        std.vz* b;
        b = ((std.vz*)(a));
        return b;
    }

    /// <summary>
    /// Copies _First up to _Last into _Dest through log, with the allocator from tpr; the tag
    /// argument is not used.
    /// </summary>
    internal static unsafe void lnb(std.ul* a, uint* _First, uint* _Last, uint* _Dest, std.bf __unnamed003) {
        log(_First, _Last, _Dest, tpr(a));
    }

    /// <summary>
    /// The wc object sits at byte offset 20 inside uu; kcl turns it into the text output archive
    /// that lot writes t to. lnd, lne and lnf do the same with lou, lov and low.
    /// </summary>
    internal static unsafe void lnc(boost.archive.detail.uu* a, boost.serialization.ach* t) {
        lot(kcl(((boost.archive.detail.wc*)(((byte*)(a)) + 20))), t);
    }

    internal static unsafe void lnd(boost.archive.detail.uu* a, boost.serialization.aci* t) {
        lou(kcl(((boost.archive.detail.wc*)(((byte*)(a)) + 20))), t);
    }

    internal static unsafe void lne(boost.archive.detail.uu* a, boost.serialization.acj* t) {
        lov(kcl(((boost.archive.detail.wc*)(((byte*)(a)) + 20))), t);
    }

    internal static unsafe void lnf(boost.archive.detail.uu* a, boost.serialization.ack* t) {
        low(kcl(((boost.archive.detail.wc*)(((byte*)(a)) + 20))), t);
    }

    internal static unsafe double* lng(double* o) {
        double* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.ade* lni(boost.serialization.ade* a, sbyte* n, double* v) {
        lom(a, n, v);
        boost.serialization.ade* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* lnj(boost.archive.detail.wc* a, boost.serialization.ade* t) {
        loy(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    internal static unsafe uint* lnk(uint* o) {
        uint* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.adf* lnm(boost.serialization.adf* a, sbyte* n, uint* v) {
        lol(a, n, v);
        boost.serialization.adf* b;
        b = a;
        return b;
    }

    internal static unsafe boost.archive.text_oarchive* lnn(boost.archive.detail.wc* a, boost.serialization.adf* t) {
        lpa(((boost.archive.us*)(kcl(a))), t);
        boost.archive.text_oarchive* b;
        b = kcl(a);
        return b;
    }

    /// <summary>
    /// Views the input archive as uo and hands the pair to lpb; lnp, lnq and lnr do the same with
    /// lpc, lpd and lpe.
    /// </summary>
    internal static unsafe void lno(boost.archive.un* a, boost.serialization.ach* t) {
        lpb(((boost.archive.uo*)(a)), t);
    }

    internal static unsafe void lnp(boost.archive.un* a, boost.serialization.acv* t) {
        lpc(((boost.archive.uo*)(a)), t);
    }

    internal static unsafe void lnq(boost.archive.un* a, boost.serialization.acw* t) {
        lpd(((boost.archive.uo*)(a)), t);
    }

    internal static unsafe void lnr(boost.archive.un* a, boost.serialization.acx* t) {
        lpe(((boost.archive.uo*)(a)), t);
    }

    /// <summary>
    /// Ignores the archive and the version and calls lpj on t; lnv does the same with lpk for
    /// std.uf.
    /// </summary>
    internal static unsafe void lnu(boost.archive.text_iarchive* __unnamed000, std.xx* t, uint __unnamed002) {
        lpj(t);
    }

    internal static unsafe void lnv(boost.archive.text_iarchive* __unnamed000, std.uf* t, uint __unnamed002) {
        lpk(t);
    }

    internal static unsafe std.uf* lnw(std.uf* _Arg) {
        std.uf* a;
        a = _Arg;
        return a;
    }

    internal static unsafe std.xx* lnz(std.xx* _Arg) {
        std.xx* a;
        a = _Arg;
        return a;
    }

    /// <summary>
    /// Swaps in a new pointer: it reads the old pointer from *_Val, writes *_New_val into *_Val and
    /// returns the old one.
    /// </summary>
    internal static unsafe std.xe* lob(std.xe** _Val, void** _New_val) {
        std.xe* a;
        std.xe* b;
        b = ((std.xe*)(*((int**)(_Val))));
        *((int**)(_Val)) = ((int*)(*((void**)(_New_val))));
        a = b;
        return a;
    }

    internal static unsafe std.xx* loc(std.xx* o) {
        std.xx* a;
        a = o;
        return a;
    }

    internal static unsafe std.uf* lod(std.uf* o) {
        std.uf* a;
        a = o;
        return a;
    }

    internal static unsafe boost.serialization.item_version_type* loe(boost.serialization.item_version_type* o) {
        boost.serialization.item_version_type* a;
        a = o;
        return a;
    }

    internal static unsafe std.wn* lof(std.wn* _Val) {
        std.wn* a;
        a = _Val;
        return a;
    }

    /// <summary>
    /// Passes both ends through kkn, copies the range through kkp into the address kko(_Dest)
    /// gives, and returns _Dest moved forward by the element count; copying 5 uints to 0x4000
    /// returns 0x4014. _Al is not used.
    /// </summary>
    internal static unsafe uint* log(uint* _First, uint* _Last, uint* _Dest, std.um* _Al) {
        uint* a;
        uint* _Mylast_out;
        uint* _Myfirst_out;
        _Myfirst_out = ((uint*)(kkn(((void*)(_First)))));
        _Mylast_out = ((uint*)(kkn(((void*)(_Last)))));
        kkp(((uint*)(_Myfirst_out)), ((uint*)(_Mylast_out)), kko(_Dest));
        a = ((uint*)(_Dest + (_Mylast_out - _Myfirst_out)));
        return a;
    }

    /// <summary>
    /// Returns the element pointer held by the iterator, read through lmf.
    /// </summary>
    internal static unsafe uint* loi(std.adh* a) {
        uint* b;
        b = lmf(((std.adb*)(a)));
        return b;
    }

    internal static unsafe std.adh* loj(std.adh* a) {
        lmq(((std.adb*)(a)));
        return a;
    }

    internal static unsafe boost.serialization.adf* lol(boost.serialization.adf* a, sbyte* n, uint* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(lnk(v)));
        return a;
    }

    internal static unsafe boost.serialization.ade* lom(boost.serialization.ade* a, sbyte* n, double* v) {
        *((int*)(a)) = ((int)(n));
        *((int*)(((byte*)(a)) + 4)) = ((int)(lng(v)));
        return a;
    }

    internal static unsafe std.adh* lml(std.ul* a, std.adh* b) {
        std.wn* _Mylast_in_e = ((std.wn*)(a));
        std.adh* c;
        std.adh* d;
        int f;
        std.wn* i;
        i = lpo(_Mylast_in_e);
        f = *((int*)(_Mylast_in_e));
        loj(b, f, ((std._Container_base0*)(i)));
        d = b;
        c = d;
        return c;
    }
}
