/*
 * Opens the table-description dialog: args[0] names the SQLite file used as the facade address,
 * args[1] the table type, and a third argument opens that description GUID for editing.
 */
using System;
using System.Windows.Forms;
using ERP.Win.ColumnDescription;
using Romens.RCP.NET;

namespace Example
{
    public static class Program
    {
        // Usage: Example.exe <database file> <table type> [<description Guid>]
        [STAThread]
        public static void Main(string[] args)
        {
            frmAddNewInfo form = new frmAddNewInfo();
            form.facadeURL = args[0];
            form.linkType = emLinkType.TCP;
            // With fewer than two arguments, reading args[1] throws IndexOutOfRangeException
            // before any window opens.
            form.TableTypeName = args[1];
            form.SubSystemGuid = "EXAMPLE";
            if (args.Length > 2)
            {
                form.CurrentFormStatus = frmAddNewInfo.FormStaurs.修改;
                form.TableDescGuid = args[2];
            }
            Application.Run(form);
        }
    }
}
