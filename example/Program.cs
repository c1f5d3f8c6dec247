/*
 * Points the data layer at example.db next to the program and builds the schema on the first run.
 * It then registers account an, adds a language and prints every stored account.
 */
using System;
using System.IO;
using BUS;
using DAO;
using DTO;

string file = AppContext.BaseDirectory + "example.db";
DataProvider.ConnectionString = "Data Source=" + file;
// Opening a connection creates the file, so the schema script is loaded only when the file did not
// exist before this run.
if (!File.Exists(file))
    DataProvider.ExecuteNonQuery(File.ReadAllText(AppContext.BaseDirectory + "schema.sql"));

// Ma_Congty is not set here, so it goes in as 0.
Console.WriteLine("Register an: " + ACCOUNT_BUS.InsertAccount(new ACCOUNT_DTO { Username = "an", Ma_Loai_Account = 1 }));
Console.WriteLine("Add English: " + NGOAI_NGU_BUS.InsertNgoaiNgu(new NGOAI_NGU_DTO { Ma = 1, Ten = "English" }));
foreach (var acc in ACCOUNT_BUS.LayDanhSachAllAccount())
    Console.WriteLine("Account " + acc.Ma_Account + ": " + acc.Username);
