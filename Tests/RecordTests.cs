/*
 * Checks the two record types: each checked string setter rejects null with a message naming its
 * field and keeps the earlier value, while empty strings are stored. ToString writes every value
 * followed by "; ", in constructor order.
 */
using System;
using BusinessEntities;
using Xunit;

namespace Tests
{
    public class RecordTests
    {
        [Fact]
        public void NXBSettersRefuseNullAndKeepOldValue()
        {
            tblNXB nxb = new tblNXB("D", "M", "T");
            // After the three rejected assignments, ToString still shows the constructor values,
            // so a failed set leaves the field unchanged.
            Assert.Equal("Diachi not allow nullvalue.", Assert.Throws<Exception>(() => nxb.Diachi = null).Message);
            Assert.Equal("Manxb not allow nullvalue.", Assert.Throws<Exception>(() => nxb.Manxb = null).Message);
            Assert.Equal("Tennxb not allow nullvalue.", Assert.Throws<Exception>(() => nxb.Tennxb = null).Message);
            Assert.Equal("D; M; T; ", nxb.ToString());
        }

        [Fact]
        public void NXBSettersKeepEmptyString()
        {
            tblNXB nxb = new tblNXB("D", "M", "T") { Diachi = "", Manxb = "", Tennxb = "" };
            Assert.Equal("; ; ; ", nxb.ToString());
        }

        [Fact]
        public void NXBToStringEndsEachValueWithSeparator()
        {
            // The constructor accepts the nulls that the setters refuse, and a null prints as
            // nothing but still gets its separator.
            Assert.Equal("; X; ; ", new tblNXB(null, "X", null).ToString());
        }

        [Fact]
        public void SachSettersRefuseNullAndKeepOldValue()
        {
            tblSach sach = new tblSach(1, "M", "S", 2, "T");
            Assert.Equal("Manxb not allow nullvalue.", Assert.Throws<Exception>(() => sach.Manxb = null).Message);
            // The message spells the name as mSach, not as the property MSach.
            Assert.Equal("mSach not allow nullvalue.", Assert.Throws<Exception>(() => sach.MSach = null).Message);
            Assert.Equal("Tensach not allow nullvalue.", Assert.Throws<Exception>(() => sach.Tensach = null).Message);
            Assert.Equal("1; M; S; 2; T; ", sach.ToString());
        }

        [Fact]
        public void SachSettersKeepEmptyString()
        {
            tblSach sach = new tblSach(1, "M", "S", 2, "T") { Manxb = "", MSach = "", Tensach = "" };
            Assert.Equal("1; ; ; 2; ; ", sach.ToString());
        }

        [Fact]
        public void SachToStringFollowsConstructorOrder()
        {
            // The two numbers print in the positions they had in the constructor, first and
            // fourth.
            Assert.Equal("25000; N1; S1; 3; T; ", new tblSach(25000, "N1", "S1", 3, "T").ToString());
        }
    }
}
