/*
 * Holds one record of three text values and two long numbers, and prints them as one line. The
 * string setters refuse null by throwing a plain Exception. The numeric setters and both
 * constructors store whatever they receive.
 */
namespace BusinessEntities
{
    using System;

    /// <summary>
    /// Marks instances for runtime serialization of the five private fields.
    /// </summary>
    [Serializable]
    public class tblSach
    {
        private long dongia;
        private string manxb;
        private string mSach;
        private long soluong;
        private string tensach;

        /// <summary>
        /// Leaves the three strings null and both numbers at 0 until properties are set.
        /// </summary>
        public tblSach()
        {
        }

        /// <summary>
        /// Writes the fields directly rather than through the setters, so null strings passed here
        /// are kept.
        /// </summary>
        public tblSach(long dongia, string manxb, string mSach, long soluong, string tensach)
        {
            this.dongia = dongia;
            this.manxb = manxb;
            this.mSach = mSach;
            this.soluong = soluong;
            this.tensach = tensach;
        }

        public long Dongia
        {
            get
            {
                return this.dongia;
            }
            // No range check: any long, including zero or negative values, is stored.
            set
            {
                this.dongia = value;
            }
        }

        public string Manxb
        {
            get
            {
                return this.manxb;
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("Manxb not allow nullvalue.");
                }
                this.manxb = value;
            }
        }

        public string MSach
        {
            get
            {
                return this.mSach;
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("mSach not allow nullvalue.");
                }
                this.mSach = value;
            }
        }

        public long Soluong
        {
            get
            {
                return this.soluong;
            }
            // As with Dongia, any long value is accepted here.
            set
            {
                this.soluong = value;
            }
        }

        public string Tensach
        {
            get
            {
                return this.tensach;
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("Tensach not allow nullvalue.");
                }
                this.tensach = value;
            }
        }

        public override string ToString()
        {
            // Values appear in the same order as the constructor's parameters, each followed by
            // "; ", e.g. dongia 25000, manxb "N1", mSach "S1", soluong 3, tensach "T" gives
            // "25000; N1; S1; 3; T; ".
            return (this.dongia + "; " + this.manxb + "; " + this.mSach + "; " + this.soluong + "; " + this.tensach + "; ");
        }
    }
}
