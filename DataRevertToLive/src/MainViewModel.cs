/*
 * Holds thirty integer counts in five groups of six, one count each for photos, notes, SRT, SD and
 * TTA tests and patients. Each count is a private field behind a public property whose setter
 * passes the field by reference to the SetProperty method inherited from BindableBase. No member
 * reads, sums or compares another, so each group's counts stay independent and may be set in any
 * order. The class has no constructor, so every count starts at zero until its setter is called.
 */
using syraTecPluginManager;

namespace DataRevertToLive
{
    /// <summary>
    /// Nothing here raises change notices directly; every write goes through the inherited
    /// SetProperty, so how the screen hears about a change depends wholly on that base method.
    /// </summary>
    public class MainViewModel : BindableBase
    {
        /// <summary>
        /// The Ttl group; its six fields share one order (photos, notes, SRT, SD, TTA, patients),
        /// repeated in every group below.
        /// </summary>
        private int _ttlPhotos;
        private int _ttlNotes;
        private int _ttlSrtTests;
        private int _ttlSdTests;
        private int _ttlTtaTests;
        private int _ttlPatients;
        /// <summary>
        /// The Tm group, in the same six-field order as the Ttl group.
        /// </summary>
        private int _tmPhotos;
        private int _tmNotes;
        private int _tmSrtTests;
        private int _tmSdTests;
        private int _tmTtaTests;
        private int _tmPatients;

        /// <summary>
        /// The M group; nothing in this class ties its values to the Ttl or Tm counts, so M may
        /// exceed Ttl without complaint.
        /// </summary>
        private int _mPhotos;
        private int _mNotes;
        private int _mSrtTests;
        private int _mSdTests;
        private int _mTtaTests;
        private int _mPatients;
        /// <summary>
        /// The E group; it is kept apart from M here, and no code moves a count from one group to
        /// another.
        /// </summary>
        private int _ePhotos;
        private int _eNotes;
        private int _eSrtTests;
        private int _eSdTests;
        private int _eTtaTests;
        private int _ePatients;

        /// <summary>
        /// The Du group, also set only from outside this class.
        /// </summary>
        private int _duPhotos;
        private int _duNotes;
        private int _duSrtTests;
        private int _duSdTests;
        private int _duTtaTests;
        private int _duPatients;

        /// <summary>
        /// Every property follows this shape: the getter returns the field as stored, and the
        /// setter has no range check, so a negative value or one near int.MaxValue (2,147,483,647)
        /// is stored exactly as given.
        /// </summary>
        public int TtlPhotos
        {
            get
            {
                return _ttlPhotos;
            }

            set
            {
                // The field is passed by ref so SetProperty can write the new value into the field
                // itself; passing a copy would leave the getter returning the old count.
                SetProperty(ref _ttlPhotos, value);
            }
        }

        public int TtlNotes
        {
            get
            {
                return _ttlNotes;
            }

            set
            {
                SetProperty(ref _ttlNotes, value);
            }
        }

        public int TtlSrtTests
        {
            get
            {
                return _ttlSrtTests;
            }

            set
            {
                SetProperty(ref _ttlSrtTests, value);
            }
        }

        public int TtlSdTests
        {
            get
            {
                return _ttlSdTests;
            }

            set
            {
                SetProperty(ref _ttlSdTests, value);
            }
        }

        public int TtlTtaTests
        {
            get
            {
                return _ttlTtaTests;
            }

            set
            {
                SetProperty(ref _ttlTtaTests, value);
            }
        }

        public int TtlPatients
        {
            get
            {
                return _ttlPatients;
            }

            set
            {
                SetProperty(ref _ttlPatients, value);
            }
        }

        /// <summary>
        /// The Tm properties match the Ttl properties one for one, so a new record kind needs a
        /// field and property here as well as in the other four groups.
        /// </summary>
        public int TmPhotos
        {
            get
            {
                return _tmPhotos;
            }

            set
            {
                SetProperty(ref _tmPhotos, value);
            }
        }

        public int TmNotes
        {
            get
            {
                return _tmNotes;
            }

            set
            {
                SetProperty(ref _tmNotes, value);
            }
        }

        public int TmSrtTests
        {
            get
            {
                return _tmSrtTests;
            }

            set
            {
                SetProperty(ref _tmSrtTests, value);
            }
        }

        public int TmSdTests
        {
            get
            {
                return _tmSdTests;
            }

            set
            {
                SetProperty(ref _tmSdTests, value);
            }
        }

        public int TmTtaTests
        {
            get
            {
                return _tmTtaTests;
            }

            set
            {
                SetProperty(ref _tmTtaTests, value);
            }
        }

        public int TmPatients
        {
            get
            {
                return _tmPatients;
            }

            set
            {
                SetProperty(ref _tmPatients, value);
            }
        }

        /// <summary>
        /// The M properties use the same get and set pattern; setting MPhotos to 5 stores 5 in
        /// _mPhotos and leaves every other count unchanged.
        /// </summary>
        public int MPhotos
        {
            get
            {
                return _mPhotos;
            }

            set
            {
                SetProperty(ref _mPhotos, value);
            }
        }

        public int MNotes
        {
            get
            {
                return _mNotes;
            }

            set
            {
                SetProperty(ref _mNotes, value);
            }
        }

        public int MSrtTests
        {
            get
            {
                return _mSrtTests;
            }

            set
            {
                SetProperty(ref _mSrtTests, value);
            }
        }

        public int MSdTests
        {
            get
            {
                return _mSdTests;
            }

            set
            {
                SetProperty(ref _mSdTests, value);
            }
        }

        public int MTtaTests
        {
            get
            {
                return _mTtaTests;
            }

            set
            {
                SetProperty(ref _mTtaTests, value);
            }
        }

        public int MPatients
        {
            get
            {
                return _mPatients;
            }

            set
            {
                SetProperty(ref _mPatients, value);
            }
        }

        /// <summary>
        /// The E properties mirror M; a screen showing both must bind to each property separately,
        /// since none derives from the other.
        /// </summary>
        public int EPhotos
        {
            get
            {
                return _ePhotos;
            }

            set
            {
                SetProperty(ref _ePhotos, value);
            }
        }

        public int ENotes
        {
            get
            {
                return _eNotes;
            }

            set
            {
                SetProperty(ref _eNotes, value);
            }
        }

        public int ESrtTests
        {
            get
            {
                return _eSrtTests;
            }

            set
            {
                SetProperty(ref _eSrtTests, value);
            }
        }

        public int ESdTests
        {
            get
            {
                return _eSdTests;
            }

            set
            {
                SetProperty(ref _eSdTests, value);
            }
        }

        public int ETtaTests
        {
            get
            {
                return _eTtaTests;
            }

            set
            {
                SetProperty(ref _eTtaTests, value);
            }
        }

        public int EPatients
        {
            get
            {
                return _ePatients;
            }

            set
            {
                SetProperty(ref _ePatients, value);
            }
        }

        /// <summary>
        /// The Du properties end the list; a binding to a name such as DuPhotos works only while
        /// the property keeps that exact name.
        /// </summary>
        public int DuPhotos
        {
            get
            {
                return _duPhotos;
            }

            set
            {
                SetProperty(ref _duPhotos, value);
            }
        }

        public int DuNotes
        {
            get
            {
                return _duNotes;
            }

            set
            {
                SetProperty(ref _duNotes, value);
            }
        }

        public int DuSrtTests
        {
            get
            {
                return _duSrtTests;
            }

            set
            {
                SetProperty(ref _duSrtTests, value);
            }
        }

        public int DuSdTests
        {
            get
            {
                return _duSdTests;
            }

            set
            {
                SetProperty(ref _duSdTests, value);
            }
        }

        public int DuTtaTests
        {
            get
            {
                return _duTtaTests;
            }

            set
            {
                SetProperty(ref _duTtaTests, value);
            }
        }

        public int DuPatients
        {
            get
            {
                return _duPatients;
            }

            set
            {
                // As in every setter, the last group hands its field to SetProperty rather than
                // assigning it, so change handling stays the same across all thirty counts.
                SetProperty(ref _duPatients, value);
            }
        }
    }
}
