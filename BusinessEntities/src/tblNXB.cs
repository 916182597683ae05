/*
 * Holds three text values for one record and turns them into a single line of text. The setters
 * refuse null by throwing a plain Exception, while the constructors store their arguments without
 * that check.
 */
namespace BusinessEntities
{
    using System;

    /// <summary>
    /// Lets the runtime serialize instances, including the three private fields.
    /// </summary>
    [Serializable]
    public class tblNXB
    {
        private string diachi;
        private string manxb;
        private string tennxb;

        public tblNXB()
        {
        }

        /// <summary>
        /// Copies the arguments straight into the fields, bypassing the setters, so a null passed
        /// here stays null.
        /// </summary>
        public tblNXB(string diachi, string manxb, string tennxb)
        {
            this.diachi = diachi;
            this.manxb = manxb;
            this.tennxb = tennxb;
        }

        public string Diachi
        {
            get
            {
                return this.diachi;
            }
            set
            {
                // Only null is refused; an empty string is stored as given.
                if (value == null)
                {
                    throw new Exception("Diachi not allow nullvalue.");
                }
                this.diachi = value;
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

        public string Tennxb
        {
            get
            {
                return this.tennxb;
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("Tennxb not allow nullvalue.");
                }
                this.tennxb = value;
            }
        }

        public override string ToString()
        {
            // Each value is followed by "; ", so the text always ends with a separator; a null
            // field prints as nothing, e.g. diachi null, manxb "X", tennxb null gives "; X; ; ".
            return (this.diachi + "; " + this.manxb + "; " + this.tennxb + "; ");
        }
    }
}
