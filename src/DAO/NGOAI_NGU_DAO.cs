/*
 * Stores NGOAI_NGU rows that pair a Ma with a Ten. It offers an existence check, insert, update of
 * Ten by Ma, delete by Ma and a full listing. Each write returns true only when at least one row
 * changed.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class NGOAI_NGU_DAO
    {
        public static bool CheckNgoaiNguByID(int ma)
        {
            return DataProvider.Exists("SELECT 1 FROM NGOAI_NGU WHERE Ma = @p0", ma);
        }
        public static bool InsertNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO NGOAI_NGU VALUES (@p0, @p1)", NgoaiNgu.Ma, NgoaiNgu.Ten) > 0;
        }
        public static bool UpdateNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            // Ma picks the row and Ten is the only column changed; false when no row has that Ma.
            return DataProvider.ExecuteNonQuery("UPDATE NGOAI_NGU SET Ten = @p1 WHERE Ma = @p0", NgoaiNgu.Ma, NgoaiNgu.Ten) > 0;
        }
        public static bool DeleteNgoaiNguByMa(int ma)
        {
            // A Ma that is absent deletes nothing, so the result is false.
            return DataProvider.ExecuteNonQuery("DELETE FROM NGOAI_NGU WHERE Ma = @p0", ma) > 0;
        }
        public static List<NGOAI_NGU_DTO> SelectNgoaiNguAll()
        {
            return DataProvider.ExecuteQuery<NGOAI_NGU_DTO>("SELECT * FROM NGOAI_NGU");
        }
    }
}
