/*
 * Stores TRINH_DO_HOC_VAN rows keyed by MaHocVan with a TenHocVan. It offers an existence check,
 * insert, rename, delete and a full listing, and each write reports whether any row changed.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class TRINH_DO_HOC_VAN_DAO
    {
        public static bool CheckTrinhDoHocVanByID(int ma)
        {
            // Exists only tests whether a row came back, so no row contents are read.
            return DataProvider.Exists("SELECT 1 FROM TRINH_DO_HOC_VAN WHERE MaHocVan = @p0", ma);
        }
        public static bool InsertTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            // MaHocVan is supplied by the caller; the two values follow the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO TRINH_DO_HOC_VAN VALUES (@p0, @p1)", TrinhDoHocVan.MaHocVan, TrinhDoHocVan.TenHocVan) > 0;
        }
        public static bool UpdateTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            // Only TenHocVan changes; false when no row has that MaHocVan.
            return DataProvider.ExecuteNonQuery("UPDATE TRINH_DO_HOC_VAN SET TenHocVan = @p1 WHERE MaHocVan = @p0", TrinhDoHocVan.MaHocVan, TrinhDoHocVan.TenHocVan) > 0;
        }
        public static bool DeleteTrinhDoHocVanByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM TRINH_DO_HOC_VAN WHERE MaHocVan = @p0", ma) > 0;
        }
        public static List<TRINH_DO_HOC_VAN_DTO> SelectTrinhDoHocVanAll()
        {
            return DataProvider.ExecuteQuery<TRINH_DO_HOC_VAN_DTO>("SELECT * FROM TRINH_DO_HOC_VAN");
        }
    }
}
