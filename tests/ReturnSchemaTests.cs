/*
 * Tests that a new return gets the empty tables added by ReturnSchema.SetTables, that calculations
 * run over them, and that a screen and its print work on them. NewReturn builds each test's data
 * the same way. Calculations finds the calculation classes by reflection, and Literals pulls the
 * string constants out of their method bodies. The first test matches those constants against the
 * table names that exist. The last test opens a real form and previews its print, pumping Windows
 * Forms messages so the screen can do its opening work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>The empty tables of a new return (ReturnSchema.xsd) put into the data by ReturnSchema.SetTables.</summary>
    public class ReturnSchemaTests
    {
        /// <summary>新規作成 as the main window does it: DataManager.New, then the tables of a new return.</summary>
        static DataManager NewReturn()
        {
            DataManager D = new DataManager { Product = ProductType.Hojin };
            D.New();
            ReturnSchema.SetTables(D);
            // InvokeEvent is turned off only after New and SetTables have run, so it has no
            // bearing on how the tables are built.
            D.InvokeEvent = false;
            return D;
        }

        static IEnumerable<Type> Calculations()
        {
            // Only concrete classes with a public parameterless constructor are kept, because the
            // tests create each one with Activator.CreateInstance to read its FormName.
            return typeof(CalculateMain).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract
                && typeof(ICalculate).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
        }

        /// <summary>The string constants (ldstr) of a class's methods.</summary>
        static IEnumerable<string> Literals(Type type_)
        {
            // DeclaredOnly leaves inherited methods out, so each literal is credited to the class
            // whose own code holds it; constructors are concatenated because GetMethods does not
            // return them.
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            foreach (MethodBase method in type_.GetMethods(all).Cast<MethodBase>().Concat(type_.GetConstructors(all)))
            {
                MethodBody body = method.GetMethodBody();
                // A method with no body gives an empty array, so the scan below does nothing for
                // it.
                byte[] il = body == null ? new byte[0] : body.GetILAsByteArray();
                // The scan steps one byte at a time rather than one instruction at a time, so a
                // match can also start inside another instruction's operand; the i + 4 bound keeps
                // the four token bytes read from i + 1 inside the array.
                for (int i = 0; i + 4 < il.Length; i++)
                {
                    if (il[i] != 0x72 || il[i + 4] != 0x70) { continue; }
                    string s = null;
                    // A false match gives a token that names no string, so ResolveString throws
                    // ArgumentException; the exception is dropped and s stays null, so only
                    // resolved strings are yielded.
                    try { s = method.Module.ResolveString(BitConverter.ToInt32(il, i + 1)); }
                    catch (ArgumentException) { }
                    if (s != null) { yield return s; }
                }
            }
        }

        [Fact]
        public void NewReturnHasEveryCalculationsDetailTablesAndTheMenu()
        {
            DataManager D = NewReturn();
            foreach (Type calc in Calculations())
            {
                string form = ((ICalculate)Activator.CreateInstance(calc)).FormName;
                // Matches either a table name, the form name plus one digit, or a detail field
                // name; one group captures digits and the other stays empty. For form H05010, both
                // "H050101" and "H05010_D_1_C4" give the table name H050101 below.
                Regex own = new Regex("^" + form + @"(\d)$|^" + form + @"_D_(\d+)_C\d+$");
                foreach (Match m in Literals(calc).Select(s => own.Match(s)).Where(m => m.Success))
                {
                    // The failure message names the calculation class and the literal that
                    // referred to the missing table.
                    Assert.True(D.T.Tables.Contains(form + m.Groups[1].Value + m.Groups[2].Value), calc.Name + ": " + m.Value);
                }
            }
            // Spot checks that the columns also have their types and defaults, not only their
            // names: amount column C4 is decimal with default 0, and A_C4 is byte.
            Assert.Equal(typeof(decimal), D.T.Tables["H050101"].Columns["C4"].DataType);
            Assert.Equal(0m, D.T.Tables["H050101"].Columns["C4"].DefaultValue);
            Assert.Equal(typeof(byte), D.T.Tables["H050101"].Columns["A_C4"].DataType);
            // A new return must also have its menu in place, so IsSelect has to answer true for
            // H02000.
            Assert.True(MahoujinShared32.MahoujinShared.IsSelect(D, "H02000"));

            // 新規作成 again: the rows go, the tables stay, the menu is the template's again
            int menuRows = D.T.Tables["MainMenu"].Rows.Count;
            // Three rows are made first so the second New has rows to clear. menuRows was taken
            // after the first SetTables, so leftover or doubled menu rows would both fail the
            // count check.
            D.CreateInitDBRows("H050101", 3);
            D.New();
            ReturnSchema.SetTables(D);
            Assert.Equal(0, D.T.Tables["H050101"].Rows.Count);
            Assert.Equal(menuRows, D.T.Tables["MainMenu"].Rows.Count);
        }

        /// <summary>
        /// Every calculation finds its tables and columns in a blank return: with no rows, and with the blank rows
        /// a screen makes when it opens (CreateInitDBRows).
        /// </summary>
        [Fact]
        public void EveryCalculationRunsOverABlankReturn()
        {
            // The test runs twice on fresh data. The first run uses empty tables. The second run
            // first gives two blank rows to each table that has both VIEWIDX and C1.
            foreach (bool blankRows in new[] { false, true })
            {
                DataManager D = NewReturn();
                if (blankRows)
                {
                    foreach (DataTable t in D.T.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("VIEWIDX") && t.Columns.Contains("C1")))
                    {
                        D.CreateInitDBRows(t.TableName, 2);
                    }
                }
                List<string> failed = new List<string>();
                // Distinct runs each FormName once, even if several classes report the same name.
                foreach (string form in Calculations().Select(t => ((ICalculate)Activator.CreateInstance(t)).FormName).Distinct())
                {
                    // Failures are collected rather than stopping at the first one, so a single
                    // run lists every failing form. Each entry holds the inner exception when
                    // there is one, and the first Hojin32 frame taken from e.ToString().
                    try { D.ForcedInvokeCalculate(form); }
                    catch (Exception e) { failed.Add(form + ": " + (e.InnerException ?? e).GetType().Name + " " + (e.InnerException ?? e).Message + " @" + Regex.Match(e.ToString(), @"at Hand\.Fendevio\.Hojin32\.[^(]*").Value); }
                }
                Assert.True(failed.Count == 0, (blankRows ? "blank rows\n" : "no rows\n") + string.Join("\n", failed));
                // Once the per-form runs have passed, CalculateMain.AllExecute runs over the same
                // data; any exception it throws fails the test directly.
                CalculateMain.AllExecute(D, new EventArgs());
            }
        }

        /// <summary>A screen and its print on a blank return: the screen makes its blank rows, the print previews them.</summary>
        [Fact]
        public void ScreenAndPrintPreviewWorkOnABlankReturn()
        {
            DataManager D = NewReturn();
            // The form is shown and DoEvents handles pending messages so the screen's opening work
            // runs; the assertion after the using block checks that it left rows in H050101.
            using (Table_H05010 form = new Table_H05010(D) { MessageMan = new MessageManager() })
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
            }
            Assert.NotEqual(0, D.T.Tables["H050101"].Rows.Count);

            // PrintHojin is looked up by name in the calculation assembly, and its static
            // Load(string, DataManager) is invoked with the schedule id H05010.
            PrintClass pc = (PrintClass)typeof(CalculateMain).Assembly.GetType("Hand.Fendevio.Hojin32.PrintHojin")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "H05010", D });
            HandDocument doc = new HandDocument();
            doc.DrawClassList.AddRange(pc.DrawClasses);
            // PreviewPrintController renders pages in memory instead of sending them to a printer,
            // so GetPreviewPageInfo returns the pages drawn; an empty result would mean the print
            // drew nothing.
            PreviewPrintController controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            Assert.NotEmpty(controller.GetPreviewPageInfo());
        }
    }
}
