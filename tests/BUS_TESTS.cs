/*
 * Checks the BUS layer against a fresh SQLite file. The constructor, which xUnit runs before every
 * test, points DataProvider at a new temporary file, loads the schema, adds recruiter types 1 and
 * 2 and registers account an. Each test then drives one table through the BUS classes and checks
 * both the bool result of each write and the lists read back. It also checks the null that lookups
 * are expected to return when nothing matches.
 */
using System;
using System.IO;
using BUS;
using DAO;
using DTO;
using Xunit;

public class BUS_TESTS
{
    public BUS_TESTS()
    {
        // ConnectionString is static, so this switch affects every later DataProvider call until
        // the next test assigns a new file.
        DataProvider.ConnectionString = "Data Source=" + Path.GetTempFileName();
        DataProvider.ExecuteNonQuery(File.ReadAllText(AppContext.BaseDirectory + "schema.sql"));
        // Types 1 and 2 let company tests pass the recruiter-type check and move a company from
        // one type to the other.
        DataProvider.ExecuteNonQuery("INSERT INTO LOAI_NHA_TUYEN_DUNG VALUES (1, 'a'), (2, 'b')");
        // Gives the tests an existing username, account type 2 and company code 7; being the first
        // account, it is expected to get Ma_Account 1, which the company tests use as a known
        // account.
        ACCOUNT_BUS.InsertAccount(new ACCOUNT_DTO { Username = "an", Ma_Loai_Account = 2, Ma_Congty = 7 });
    }

    static CONG_TY_TUYEN_DUNG_DTO Cty(int ma, int account, int type)
    {
        return new CONG_TY_TUYEN_DUNG_DTO { Macongty = ma, Maaccount = account, Maloainhatuyendung = type };
    }

    [Fact]
    public void Account_InsertUpdateAndLookups()
    {
        // Refused because an already exists, so the count below stays 2 (an and binh).
        Assert.False(ACCOUNT_BUS.InsertAccount(new ACCOUNT_DTO { Username = "an" }));
        Assert.True(ACCOUNT_BUS.InsertAccount(new ACCOUNT_DTO { Username = "binh" }));
        // Finds binh by username and moves it to type 3 and company 7.
        Assert.True(ACCOUNT_BUS.UpdateEmployee(new ACCOUNT_DTO { Username = "binh", Ma_Loai_Account = 3, Ma_Congty = 7 }));
        Assert.False(ACCOUNT_BUS.UpdateEmployee(new ACCOUNT_DTO { Username = "chi" }));
        Assert.Equal(2, ACCOUNT_BUS.LayDanhSachAllAccount().Count);
        // Both rows now have Ma_Congty 7: an from the constructor and binh from the update above.
        Assert.Equal(2, ACCOUNT_BUS.LayDanhSachAccountByMa_Congty(7).Count);
        // binh was the second account inserted, so it is expected to hold Ma_Account 2.
        Assert.Equal("binh", ACCOUNT_BUS.LayDanhSachAccountByMaAccout(2)[0].Username);
        // Only an has type 2, since binh was changed to 3.
        Assert.Equal("an", ACCOUNT_BUS.LayDanhSachAccountByMa_Loai_Accout(2)[0].Username);
        Assert.Equal(3, ACCOUNT_BUS.LayDanhSachAccountByUsername("binh")[0].Ma_Loai_Account);
        // Lookups that match nothing are expected to return null rather than an empty list.
        Assert.Null(ACCOUNT_BUS.LayDanhSachAccountByMaAccout(5));
        Assert.Null(ACCOUNT_BUS.LayDanhSachAccountByMa_Loai_Accout(5));
        Assert.Null(ACCOUNT_BUS.LayDanhSachAccountByMa_Congty(5));
        Assert.Null(ACCOUNT_BUS.LayDanhSachAccountByUsername("chi"));
    }

    [Fact]
    public void Cty_RegisterNeedsNewCodeKnownAccountAndType()
    {
        // Code 7 with account 1 and type 1 succeeds. Reusing code 7 fails, and code 8 fails
        // because no account 5 exists.
        Assert.True(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(7, 1, 1)));
        Assert.False(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(7, 1, 1)));
        Assert.False(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(8, 5, 1)));
        // Only the first insert stored a row.
        Assert.Single(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCty());
    }

    [Fact]
    public void Cty_UpdateAndLookups()
    {
        CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(7, 1, 1));
        // Moves company 7 from type 1 to type 2, which the type-2 lookup below then finds.
        Assert.True(CONG_TY_TUYEN_DUNG_BUS.UpdateCty(Cty(7, 1, 2)));
        // No company 8 exists, so the update is expected to report false.
        Assert.False(CONG_TY_TUYEN_DUNG_BUS.UpdateCty(Cty(8, 1, 2)));
        Assert.Single(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCtyByMaCty(7));
        Assert.Single(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCtyByMaAcc(1));
        Assert.Single(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachAccountByMa_NhaTuyenDung(2));
        Assert.Null(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCtyByMaCty(8));
    }

    [Fact]
    public void Quyen_GrantLookUpAndWithdraw()
    {
        Assert.True(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 1, Maloaiacc = 2 }));
        // Maquyen 1 is already used, so a second pair with it is refused even for another
        // Maloaiacc.
        Assert.False(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 1, Maloaiacc = 3 }));
        CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 3, Maloaiacc = 2 });
        Assert.Equal(2, CO_CAC_QUYEN_BUS.LayDanhSach_Cap_BacByMa(1)[0].Maloaiacc);
        // Pairs (1,2) and (3,2) share Maloaiacc 2.
        Assert.Equal(2, CO_CAC_QUYEN_BUS.LayDanhSach_Cap_BacByMaLoaiAcc(2).Count);
        Assert.Null(CO_CAC_QUYEN_BUS.LayDanhSach_Cap_BacByMa(2));
        Assert.True(CO_CAC_QUYEN_BUS.Delete_Cap_Bac(1, 2));
        // The pair was deleted just above, so nothing matches the second time.
        Assert.False(CO_CAC_QUYEN_BUS.Delete_Cap_Bac(1, 2));
        // Only (3,2) remains.
        Assert.Single(CO_CAC_QUYEN_BUS.DanhSach_Quyen());
    }

    [Fact]
    public void CV_Upload_InsertUpdateDeleteList()
    {
        Assert.True(CV_UPLOAD_BUS.InsertCV_Upload(new CV_UPLOAD_DTO { Ma = 1, Duongdan = "a" }));
        // Same Ma as the first insert, so it is refused.
        Assert.False(CV_UPLOAD_BUS.InsertCV_Upload(new CV_UPLOAD_DTO { Ma = 1 }));
        Assert.True(CV_UPLOAD_BUS.UpdateCV_Upload(new CV_UPLOAD_DTO { Ma = 1, Duongdan = "b" }));
        // Ma 2 was never inserted, so there is nothing to update.
        Assert.False(CV_UPLOAD_BUS.UpdateCV_Upload(new CV_UPLOAD_DTO { Ma = 2 }));
        Assert.Equal("b", CV_UPLOAD_BUS.SelectCV_UploadAll()[0].Duongdan);
        // Deleting an absent Ma reports false while Ma 1 is still stored.
        Assert.False(CV_UPLOAD_BUS.DeleteCV_UploadByID(2));
        Assert.True(CV_UPLOAD_BUS.DeleteCV_UploadByID(1));
    }

    [Fact]
    public void NgoaiNgu_InsertUpdateDeleteList()
    {
        Assert.True(NGOAI_NGU_BUS.InsertNgoaiNgu(new NGOAI_NGU_DTO { Ma = 1, Ten = "a" }));
        // Same Ma as the first insert, so it is refused.
        Assert.False(NGOAI_NGU_BUS.InsertNgoaiNgu(new NGOAI_NGU_DTO { Ma = 1 }));
        Assert.True(NGOAI_NGU_BUS.UpdateNgoaiNgu(new NGOAI_NGU_DTO { Ma = 1, Ten = "b" }));
        // Ma 2 was never inserted, so there is nothing to update.
        Assert.False(NGOAI_NGU_BUS.UpdateNgoaiNgu(new NGOAI_NGU_DTO { Ma = 2 }));
        Assert.Equal("b", NGOAI_NGU_BUS.SelectNgoaiNguAll()[0].Ten);
        // Deleting an absent Ma reports false while Ma 1 is still stored.
        Assert.False(NGOAI_NGU_BUS.DeleteNgoaiNguByID(2));
        Assert.True(NGOAI_NGU_BUS.DeleteNgoaiNguByID(1));
    }

    [Fact]
    public void TrinhDoHocVan_InsertUpdateDeleteList()
    {
        Assert.True(TRINH_DO_HOC_VAN_BUS.InsertTrinhDoHocVan(new TRINH_DO_HOC_VAN_DTO { MaHocVan = 1, TenHocVan = "a" }));
        // Same MaHocVan as the first insert, so it is refused.
        Assert.False(TRINH_DO_HOC_VAN_BUS.InsertTrinhDoHocVan(new TRINH_DO_HOC_VAN_DTO { MaHocVan = 1 }));
        Assert.True(TRINH_DO_HOC_VAN_BUS.UpdateTrinhDoHocVan(new TRINH_DO_HOC_VAN_DTO { MaHocVan = 1, TenHocVan = "b" }));
        // MaHocVan 2 was never inserted, so there is nothing to update.
        Assert.False(TRINH_DO_HOC_VAN_BUS.UpdateTrinhDoHocVan(new TRINH_DO_HOC_VAN_DTO { MaHocVan = 2 }));
        Assert.Equal("b", TRINH_DO_HOC_VAN_BUS.SelectTrinhDoHocVanAll()[0].TenHocVan);
        // Deleting an absent MaHocVan reports false while row 1 is still stored.
        Assert.False(TRINH_DO_HOC_VAN_BUS.DeleteTrinhDoHocVanByID(2));
        Assert.True(TRINH_DO_HOC_VAN_BUS.DeleteTrinhDoHocVanByID(1));
    }
}
