/*
 * Checks how the readers turn ARFF and comma-separated .data text into a Database of 0/1 columns,
 * one column per attribute value, grouped by attribute in declared order. Every test opens files
 * through TestData.Open, which picks the ARFF reader by the path's ending and the .data reader
 * otherwise. The tests cover the weather sample, quoting, comments and missing values, malformed
 * input that must raise FormatException, and the DataGrid window that lists records under their
 * attributes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Association_mining;
using Xunit;

namespace Miner.Tests
{
    public class DataFileTests
    {
        [Fact]
        public void ArffColumnsAreGroupedByAttributeInDeclaredOrder()
        {
            Database db = TestData.Open("samples/weather.arff");

            Assert.Equal(14, db.RowCount);
            Assert.Equal(new[] { "outlook", "temperature", "humidity", "windy", "play" }, db.Template.DistinctTypes);
            // The 12 columns come from outlook 3 + temperature 3 + humidity 2 + windy 2 + play 2
            // values.
            Assert.Equal(12, db.BinaryColumnCount);
            Assert.Equal(new[] { "sunny", "overcast", "rainy", "hot", "mild", "cool" }, db.Template.Names.Take(6));
            // Column 10 is the first play value, and AttributeSupport(10) is expected to be 9 of
            // the 14 records.
            Assert.Equal("play", db.Template.Types[10]);
            Assert.Equal("yes", db.Template.Names[10]);
            // In the row vector below, bits 8 and 9 read 0,1 for FALSE, so windy's second declared
            // value is FALSE. Bits 10 and 11 read 0,1 for "no", matching "yes" at column 10.
            Assert.Equal(9, db.Template.AttributeSupport(10));
            // The first record is sunny, hot, high, FALSE, no.
            Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 1, 0, 0, 1, 0, 1 }, Enumerable.Range(0, 12).Select(c => db[0, c]));
        }

        [Fact]
        public void DataFileNamesAttributesByPositionAndHoldsTheSameRecords()
        {
            Database arff = TestData.Open("samples/weather.arff");
            Database data = TestData.Open("samples/weather.data");

            // A .data file has no header, so its attributes are named a1 to a5 by position.
            Assert.Equal(new[] { "a1", "a2", "a3", "a4", "a5" }, data.Template.DistinctTypes);
            Assert.Equal(arff.RowCount, data.RowCount);
            for (int row = 0; row < data.RowCount; row++)
            {
                // Each row's set values are compared by name, so the two readers must also list
                // each attribute's values in the same column order.
                var arffValues = Enumerable.Range(0, arff.BinaryColumnCount).Where(c => arff[row, c] == 1).Select(c => arff.Template.Names[c]);
                var dataValues = Enumerable.Range(0, data.BinaryColumnCount).Where(c => data[row, c] == 1).Select(c => data.Template.Names[c]);
                Assert.Equal(arffValues, dataValues);
            }
        }

        [Fact]
        public void QuotesCommentsMissingValuesAndOtherTypesAreRead()
        {
            // The text mixes a % comment line, a quoted attribute name with a space, a numeric
            // attribute, a quoted nominal value, a blank line, upper-case @DATA and ? for a
            // missing value.
            Database db = TestData.Open(TestData.Write("% comment\n@RELATION r\n@attribute 'the size' numeric\n@attribute colour {'dark red', blue}\n\n@DATA\n3,'dark red'\n1,?\n3,blue\n", ".arff"));

            Assert.Equal(new[] { "the size", "colour" }, db.Template.DistinctTypes);
            // The numeric attribute gets one column per distinct value in order of first
            // appearance: 3, then 1. The repeated 3 adds no column.
            Assert.Equal(new[] { "3", "1", "dark red", "blue" }, db.Template.Names);
            // Column 0, value "3", appears in the first and third records.
            Assert.Equal(2, db.Template.AttributeSupport(0));
            // The second record has no colour.
            Assert.Equal(new[] { 0, 1, 0, 0 }, Enumerable.Range(0, 4).Select(c => db[1, c]));
        }

        [Theory]
        [InlineData("@relation r\n@attribute a {x, y}\n@data\nz\n", ".arff")]
        [InlineData("@relation r\n@attribute a {x, y}\n@attribute b {x, y}\n@data\nx,y\nx\n", ".arff")]
        [InlineData("@relation r\n@attribute 'a {x, y}\n@data\nx\n", ".arff")]
        [InlineData("@relation r\n@attribute a\n@data\nx\n", ".arff")]
        [InlineData("@relation r\n@attribute a {x, y}\nx\n", ".arff")]
        [InlineData("Just some text, not data.\n", ".arff")]
        [InlineData("x,y,z\nx,y\n", ".data")]
        [InlineData("x,'y\n", ".data")]
        [InlineData("\n", ".data")]
        public void MalformedFilesThrow(string text, string extension)
        {
            Assert.Throws<FormatException>(() => TestData.Open(TestData.Write(text, extension)));
        }

        [Fact]
        public void ShowDatabaseListsEachRecordUnderItsAttributes()
        {
            Database db = TestData.Open("samples/weather.arff");
            // Fully qualified because System.Windows.Forms also declares a DataGrid type.
            using (Association_mining.DataGrid window = new Association_mining.DataGrid())
            {
                window.LoadData(db);
                // The test expects the grid to be the window's first control.
                DataGridView grid = (DataGridView)window.Controls[0];

                Assert.Equal(db.Text, window.Text);
                Assert.Equal(new[] { "outlook", "temperature", "humidity", "windy", "play" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderCell.Value));
                Assert.Equal(14, grid.RowCount);
                // Row 13 is the last of the 14 weather records.
                Assert.Equal(new[] { "rainy", "mild", "high", "TRUE", "no" }, grid.Rows[13].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }
    }
}
