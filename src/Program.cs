/*
 * Demonstrates copying: Main clones a Cup through its inherited MemberwiseClone and compares the
 * two heights, and DataTableDemo copies a table's columns in two ways.
 */
using System;
using System.Data;
using System.Threading;

namespace ProtoTypical
{
    class Program
    {
        static void Main(string[] args)
        {
            Cup cup1 = new Cup();
            cup1.Height = 2;

            // Cup takes its Clone from CloneableStub, so whether cup2 shares state with cup1 rests on that
            // method; Height is then set on the copy only.
            Cup cup2 = (Cup)cup1.Clone();
            cup2.Height = 1;

            // The clone is a separate object with Height copied by value, so 2 versus 1 prints
            // False.
            Console.WriteLine(cup1.Height==cup2.Height);

            Thread.Sleep(10000);

        }
    }

    public class DataTableDemo
    {
        public void CloneTest()
        {
            string sql = "SELECT * FROM TABLE"; 

            DataTable dataTable = new DataTable();
      
            // Copies the columns and constraints but no rows.
            DataTable newData = dataTable.Clone(); 

            DataTable newDataTable = new DataTable();
            foreach ( DataColumn column in dataTable.Columns)
            {
                // Add(string) makes a string column, so the source column's type is not kept.
                newDataTable.Columns.Add(column.ColumnName);
            }


            MemberwiseClone(); 
        }
    }

    class CloneableStub : ICloneable
    {
        public CloneableStub()
        {
            MemberwiseClone(); 
        }
        public object Clone()
        {
            // The copy is shallow: its reference fields still point to the same objects.
            return MemberwiseClone();
        }
    }

    class Cup : CloneableStub
    {
        public int Height { get; set; }
    }

    public class Factory
    {
    }

}
