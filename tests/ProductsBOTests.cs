/*
 * Tests ProductsBO against a SQLite database built from the shipped script. The tests cover
 * filling twelve rows, the typed properties, the bindable fields with the computed NameAndSkuTest,
 * enumeration that moves the current row, and a binary serialization round trip. The static
 * constructor prepares the database and data source once for the whole class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Mono.Data.Sqlite;
using SFRadGridTestBizLib;
using Xunit;

public class ProductsBOTests
{
    /// <summary>
    /// Four directories above the test binaries. PageTests also runs start.sh from here.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

    /// <summary>
    /// Makes the sample database from the shipped script in a new |DataDirectory| and registers the
    /// data source as the host does, through Global.Application_Start.
    /// </summary>
    static ProductsBOTests()
    {
        // Each run gets a fresh random directory. The data source resolves |DataDirectory| against
        // it and opens with FailIfMissing=True, so the file must exist before any fill.
        string dataDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dataDirectory);
        AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
        // This connection has no FailIfMissing, so opening it creates the database file that the
        // script then fills.
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDirectory, "StrataFrameSample.db")))
        {
            connection.Open();
            new SqliteCommand(File.ReadAllText(Path.Combine(Root, "SFRadGridTest/App_Data/StrataFrameSample.sql")), connection).ExecuteNonQuery();
        }
        // Application_Start is a non-public instance method, so it is reached by reflection, with
        // a null sender.
        typeof(SFRadGridTest.Global).GetMethod("Application_Start", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(new SFRadGridTest.Global(), new object[] { null, EventArgs.Empty });
    }

    static ProductsBO Filled()
    {
        ProductsBO products = new ProductsBO();
        products.FillTop12();
        return products;
    }

    [Fact]
    public void FillTop12LoadsTwelveRowsThatTheTypedPropertiesRead()
    {
        ProductsBO products = Filled();
        // The first row's values below come from the shipped script. The current row is the first
        // one, because a fill resets the row index to zero.
        Assert.Equal(12, products.CurrentDataTable.Rows.Count);
        Assert.Equal(1, products.prod_pk);
        Assert.Equal("W-01", products.prod_SKU);
        Assert.Equal("Widget", products.prod_Name);
        Assert.Equal("A small widget", products.prod_Desc);
        Assert.Equal(9.99m, products.prod_Price);
        Assert.Equal(new byte[] { 1 }, products.prod_Image);
        Assert.True(products.prod_IsActive);
        Assert.Equal(new DateTime(2008, 1, 15, 9, 30, 0), products.prod_Created);
        Assert.Equal(1, products.prod_Version);
        Assert.Equal("Widget_W-01", products.NameAndSkuTest);
    }

    [Fact]
    public void BindableFieldsAreTheColumnsPlusNameAndSkuTestOnce()
    {
        string[] expected = { "prod_pk", "prod_SKU", "prod_Name", "prod_Desc", "prod_Price", "prod_Image", "prod_IsActive", "prod_Created", "prod_Version", "NameAndSkuTest" };
        ProductsBO products = Filled();
        // The first call adds the custom descriptors. The second call, on a fresh object, must
        // give the same list, so NameAndSkuTest appears only once.
        PropertyDescriptorCollection fields = ((ITypedList) products).GetItemProperties(null);
        Assert.Equal(expected, fields.Cast<PropertyDescriptor>().Select(field => field.Name));
        Assert.Equal(expected, ((ITypedList) new ProductsBO()).GetItemProperties(null).Cast<PropertyDescriptor>().Select(field => field.Name));

        // Writing through a descriptor changes the current row, and the computed field reads the
        // new name. Columns are writable, while NameAndSkuTest is read-only.
        fields["prod_Name"].SetValue(products, "Renamed");
        Assert.Equal("Renamed", products.CurrentRow["prod_Name"]);
        Assert.Equal("Renamed_W-01", fields["NameAndSkuTest"].GetValue(products));
        Assert.False(fields["prod_Name"].IsReadOnly);
        Assert.True(fields["NameAndSkuTest"].IsReadOnly);
    }

    [Fact]
    public void EnumeratingPutsTheCurrentRowOnEachRowInTurn()
    {
        // With no rows the enumerator's loop never runs, so CurrentRow is never read.
        Assert.Empty(new ProductsBO());
        ProductsBO products = Filled();
        List<string> seen = new List<string>();
        // Each item is the object itself. Reading a property inside the loop reads the row the
        // enumerator has just moved to.
        foreach (object item in products)
        {
            Assert.Same(products, item);
            seen.Add(products.NameAndSkuTest);
        }
        Assert.Equal(products.CurrentDataTable.Rows.Cast<System.Data.DataRow>().Select(row => row["prod_Name"] + "_" + row["prod_SKU"]), seen);
    }

    [Fact]
    public void SerializationKeepsTheRows()
    {
        ProductsBO products = Filled();
        // Serialization carries only CurrentDataTable. The copy's row index starts at zero, so
        // NameAndSkuTest reads the first row, "Widget_W-01".
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream stream = new MemoryStream();
        formatter.Serialize(stream, products);
        stream.Position = 0;
        ProductsBO copy = (ProductsBO) formatter.Deserialize(stream);
        Assert.Equal(12, copy.CurrentDataTable.Rows.Count);
        Assert.Equal("Widget_W-01", copy.NameAndSkuTest);
    }
}
