/*
 * Builds an in-memory DataSet named MusicList holding six tables of item codes and saves it as XML
 * to the path the caller gives. WriteMusicConfig gives each table the same two string columns,
 * ItemName and ItemValue, fills it with hard-coded rows, and attaches it to the DataSet. It calls
 * WriteXml once, after all six tables are in place. Each row pairs one code with a comma-separated
 * list of codes. In the data as written, every listed code is also the ItemName of a row in the
 * same table, and each table's last row lists only the code that names its first row.
 */
using System;
using System.Data;
namespace ZenneVio.RenmeVex.SlideShowCenter
{
	/// <summary>
	/// The class has no fields, so an instance carries no state; each call rebuilds the whole file
	/// from the literals below and writes the same content every time.
	/// </summary>
	internal class MusicConfigFile
	{
				/// <summary>
				/// The path goes straight to DataSet.WriteXml, so a file already at localPath is
				/// replaced. Nothing here catches exceptions, so a failure while building the
				/// tables or writing the file, such as a bad path or a missing folder, reaches the
				/// caller. Because the write is the last statement, a failure during table building
				/// leaves no file written by this call.
				/// </summary>
				public void WriteMusicConfig(string localPath)
		{
			// Reused for every row of every table. Each NewRow call returns a fresh row bound to
			// the table that created it, so the variable can be reassigned freely, but the row
			// must be added to that same table.
			DataRow dataRow;

			// The DataSet name becomes the root element of the XML file. Each table's rows appear
			// beneath it as elements named after their table.
			DataSet dataSet = new DataSet("MusicList");

			// Country Music Table

			//--------------------------------------------

			DataTable countryMusicDataTable = new DataTable("CountryMusic");
			// Column names are used both to index rows and as the XML child element names. The row
			// assignments below use the same literal strings, and a name that does not match a
			// column throws an ArgumentException when the value is set.
			DataColumn countryItemNameDataColumn = new DataColumn("ItemName");
			// Type.GetType("System.String") resolves to the string type, which is also the default
			// for a new DataColumn. ItemValue therefore holds a whole comma-separated list as one
			// string, not as separate values.
			countryItemNameDataColumn.DataType = System.Type.GetType("System.String");
			DataColumn countryItemValueDataColumn = new DataColumn("ItemValue");
			countryItemValueDataColumn.DataType = System.Type.GetType("System.String");
			// No primary key or unique constraint is set on ItemName. The table accepts several
			// rows with the same name and keeps them in insertion order, which matters for the
			// repeated names further down.
			countryMusicDataTable.Columns.Add(countryItemNameDataColumn);
			countryMusicDataTable.Columns.Add(countryItemValueDataColumn);


			// Each row follows the same three steps. NewRow creates a detached row with this
			// table's two columns, the two fields are set, and Rows.Add attaches it. Adding fixes
			// the row's position in the table and therefore in the XML output.
			dataRow = countryMusicDataTable.NewRow();
			// In the file this row becomes a CountryMusic element with ItemName and ItemValue
			// children. The value is written exactly as the string below, commas included and with
			// no spaces.
			dataRow["ItemName"] = "MUS020";
			// This list has 14 codes: MUS021 through MUS028, then MUS031 through MUS036. It leaves
			// out MUS029 and MUS030; MUS029 is listed only by the MUS027 and MUS028 rows.
			dataRow["ItemValue"] = "MUS021,MUS022,MUS023,MUS024,MUS025,MUS026,MUS027,MUS028,MUS031,MUS032,MUS033,MUS034,MUS035,MUS036";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS021";
			dataRow["ItemValue"] = "MUS023,MUS024,MUS025,MUS026,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS022";
			dataRow["ItemValue"] = "MUS023,MUS024,MUS025,MUS026,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS023";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS025,MUS026,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS024";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS025,MUS026,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS025";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS023,MUS024,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS026";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS023,MUS024,MUS027,MUS028";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS027";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS023,MUS024,MUS025,MUS026,MUS029,MUS030";
			countryMusicDataTable.Rows.Add(dataRow);


			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS028";
			dataRow["ItemValue"] = "MUS021,MUS022,MUS023,MUS024,MUS025,MUS026,MUS029,MUS030";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS029";
			// From here the rows form a chain of single-code values: MUS029 lists MUS030, MUS030
			// lists MUS031, and MUS031 appears twice, once with MUS032 and once with MUS033.
			dataRow["ItemValue"] = "MUS030";
			countryMusicDataTable.Rows.Add(dataRow);


			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS030";
			dataRow["ItemValue"] = "MUS031";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS031";
			dataRow["ItemValue"] = "MUS032";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			// Second row named MUS031. With no key on ItemName, both rows are kept and written as
			// two separate CountryMusic elements, one valued MUS032 and this one MUS033, instead
			// of one row holding both codes.
			dataRow["ItemName"] = "MUS031";
			dataRow["ItemValue"] = "MUS033";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS032";
			dataRow["ItemValue"] = "MUS034";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS033";
			dataRow["ItemValue"] = "MUS034";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS034";
			// MUS034 lists five codes, among them MUS035. MUS035 lists MUS036, and MUS036 lists
			// MUS020, the first row's name.
			dataRow["ItemValue"] = "MUS021,MUS022,MUS027,MUS028,MUS035";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS035";
			dataRow["ItemValue"] = "MUS036";
			countryMusicDataTable.Rows.Add(dataRow);

			dataRow = countryMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS036";
			// Last country row; its only code is MUS020, the ItemName of the table's first row.
			dataRow["ItemValue"] = "MUS020";
			countryMusicDataTable.Rows.Add(dataRow);

			// The table must be in dataSet.Tables before WriteXml runs, or its rows do not appear
			// in the file. Its name must also differ from every other table in the set, or Add
			// throws a DuplicateNameException.
			dataSet.Tables.Add(countryMusicDataTable); 
			
			//--------------------------------------------------
			// Classical Music Category

			DataTable classicalMusicDataTable = new DataTable("ClassicalMusic");
			// Same two-column layout as the country table, built again from new DataColumn
			// objects. A column can belong to only one table, so the country columns cannot be
			// reused here.
			DataColumn classicalItemNameDataColumn = new DataColumn("ItemName");
			classicalItemNameDataColumn.DataType = System.Type.GetType("System.String");
			DataColumn classicalItemValueDataColumn = new DataColumn("ItemValue");
			classicalItemValueDataColumn.DataType = System.Type.GetType("System.String");
			classicalMusicDataTable.Columns.Add(classicalItemNameDataColumn);
			classicalMusicDataTable.Columns.Add(classicalItemValueDataColumn);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS001";
			// Classical ItemNames run from MUS001 to MUS011 with no gaps and no repeats. MUS001
			// lists only MUS002, and MUS002 lists every other code up to MUS010.
			dataRow["ItemValue"] = "MUS002";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS002";
			dataRow["ItemValue"] = "MUS001,MUS003,MUS004,MUS005,MUS006,MUS007,MUS008,MUS009,MUS010";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS003";
			// Rows MUS003 to MUS010 come in pairs (MUS003 and MUS004, MUS005 and MUS006, and so
			// on) with identical lists. Each list is MUS002 plus every code from MUS003 to MUS011
			// except the two in the pair. For MUS003 that gives eight codes: MUS002 and MUS005 to
			// MUS011.
			dataRow["ItemValue"] = "MUS002,MUS005,MUS006,MUS007,MUS008,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS004";
			dataRow["ItemValue"] = "MUS002,MUS005,MUS006,MUS007,MUS008,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS005";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS007,MUS008,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS006";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS007,MUS008,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS007";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS005,MUS006,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS008";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS005,MUS006,MUS009,MUS010,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS009";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS005,MUS006,MUS007,MUS008,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS010";
			dataRow["ItemValue"] = "MUS002,MUS003,MUS004,MUS005,MUS006,MUS007,MUS008,MUS011";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataRow = classicalMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS011";
			// Last classical row points back to MUS001, the first row's name.
			dataRow["ItemValue"] = "MUS001";
			classicalMusicDataTable.Rows.Add(dataRow);

			dataSet.Tables.Add(classicalMusicDataTable); 
			
			//--------------------------------------------------------
			// Hip Hop
			DataTable hipHopMusicDataTable = new DataTable("HiphopMusic");
			// The table name is spelled HiphopMusic, and the element names in the file use this
			// exact string, case included.
			DataColumn hipHopItemNameDataColumn = new DataColumn("ItemName");
			hipHopItemNameDataColumn.DataType = System.Type.GetType("System.String");
			DataColumn hipHopItemValueDataColumn = new DataColumn("ItemValue");
			hipHopItemValueDataColumn.DataType = System.Type.GetType("System.String");
			hipHopMusicDataTable.Columns.Add(hipHopItemNameDataColumn);
			hipHopMusicDataTable.Columns.Add(hipHopItemValueDataColumn);

			dataRow = hipHopMusicDataTable.NewRow();
			// MUS040 is the ItemName of two rows in this table, this one and a later one listing
			// MUS059 to MUS063. Both rows are kept and written in the order they were added.
			dataRow["ItemName"] = "MUS040";
			dataRow["ItemValue"] = "MUS041,MUS043,MUS045,MUS047";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS041";
			// MUS041, MUS043, MUS045 and MUS047 share this six-entry string, in which MUS040
			// occurs twice. ItemValue is stored as a plain string, so both entries are written as
			// they stand.
			dataRow["ItemValue"] = "MUS040,MUS048,MUS050,MUS065,MUS040,MUS064";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS043";
			dataRow["ItemValue"] = "MUS040,MUS048,MUS050,MUS065,MUS040,MUS064";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS045";
			dataRow["ItemValue"] = "MUS040,MUS048,MUS050,MUS065,MUS040,MUS064";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS047";
			dataRow["ItemValue"] = "MUS040,MUS048,MUS050,MUS065,MUS040,MUS064";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS048";
			dataRow["ItemValue"] = "MUS050,MUS065,MUS040";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS049";
			// MUS049 has the longest list in this table, sixteen codes, and no row's list includes
			// MUS049.
			dataRow["ItemValue"] = "MUS048,MUS050,MUS051,MUS053,MUS054,MUS055,MUS056,MUS057,MUS065,MUS066,MUS040,MUS059,MUS060,MUS061,MUS062,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS050";
			// MUS050 to MUS056 each list eight codes. These are the group MUS050, MUS051 and
			// MUS053 to MUS057 without the row's own code, plus MUS065 and MUS066.
			dataRow["ItemValue"] = "MUS051,MUS053,MUS054,MUS055,MUS056,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS051";
			dataRow["ItemValue"] = "MUS050,MUS053,MUS054,MUS055,MUS056,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS053";
			dataRow["ItemValue"] = "MUS050,MUS051,MUS054,MUS055,MUS056,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS054";
			dataRow["ItemValue"] = "MUS050,MUS051,MUS053,MUS055,MUS056,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS055";
			dataRow["ItemValue"] = "MUS050,MUS051,MUS053,MUS054,MUS056,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS056";
			dataRow["ItemValue"] = "MUS050,MUS051,MUS053,MUS054,MUS055,MUS057,MUS065,MUS066";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS057";
			// MUS057 lists only MUS040, the name shared by the two MUS040 rows.
			dataRow["ItemValue"] = "MUS040";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS065";
			// MUS065 and MUS066 each list the seven codes MUS050, MUS051 and MUS053 to MUS057;
			// neither lists itself or the other.
			dataRow["ItemValue"] = "MUS050,MUS051,MUS053,MUS054,MUS055,MUS056,MUS057";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS066";
			dataRow["ItemValue"] = "MUS050,MUS051,MUS053,MUS054,MUS055,MUS056,MUS057";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			// Second MUS040 row, leading into the group MUS059 to MUS063. Each of MUS059 to MUS062
			// lists MUS040 and the other group members, while MUS063 lists only MUS064.
			dataRow["ItemName"] = "MUS040";
			dataRow["ItemValue"] = "MUS059,MUS060,MUS061,MUS062,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS059";
			dataRow["ItemValue"] = "MUS040,MUS060,MUS061,MUS062,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS060";
			dataRow["ItemValue"] = "MUS040,MUS059,MUS061,MUS062,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS061";
			dataRow["ItemValue"] = "MUS040,MUS059,MUS060,MUS062,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS062";
			dataRow["ItemValue"] = "MUS040,MUS059,MUS060,MUS061,MUS063";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS063";
			dataRow["ItemValue"] = "MUS064";
			hipHopMusicDataTable.Rows.Add(dataRow);

			dataRow = hipHopMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS064";
			dataRow["ItemValue"] = "MUS040";
			// Last hip-hop row returns to MUS040, the first row's name.
			hipHopMusicDataTable.Rows.Add(dataRow);




			dataSet.Tables.Add(hipHopMusicDataTable); 

			//------------------------------------------------
			//island Music

			 DataTable islandMusicDataTable = new DataTable("IslandMusic");
			 DataColumn islandItemNameDataColumn = new DataColumn("ItemName");
			 islandItemNameDataColumn.DataType = System.Type.GetType("System.String");
			 DataColumn islandItemValueDataColumn = new DataColumn("ItemValue");
			 islandItemValueDataColumn.DataType = System.Type.GetType("System.String");
			 islandMusicDataTable.Columns.Add(islandItemNameDataColumn);
			 islandMusicDataTable.Columns.Add(islandItemValueDataColumn);

			dataRow = islandMusicDataTable.NewRow();
			// The first island row is MUS080, and the rows for MUS070 to MUS079 follow it. The
			// file keeps this insertion order, not numeric order, and MUS080 is also the code the
			// last row, MUS084, points back to.
			dataRow["ItemName"] = "MUS080";
			dataRow["ItemValue"] = "MUS070,MUS081";
			islandMusicDataTable.Rows.Add(dataRow);
		
			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS070";
			dataRow["ItemValue"] = "MUS074,MUS075,MUS076,MUS077";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS071";
			dataRow["ItemValue"] = "MUS074,MUS075,MUS076,MUS077";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS072";
			dataRow["ItemValue"] = "MUS074,MUS075,MUS076,MUS077";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS073";
			dataRow["ItemValue"] = "MUS074,MUS075,MUS076,MUS077";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS074";
			// MUS074 and MUS076 each list only the next code up. MUS070 to MUS073 share the same
			// four-code list, MUS074 to MUS077.
			dataRow["ItemValue"] = "MUS075";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS075";
			dataRow["ItemValue"] = "MUS076,MUS081,MUS082,MUS083,MUS084";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS076";
			dataRow["ItemValue"] = "MUS077";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS077";
			dataRow["ItemValue"] = "MUS070,MUS078,MUS081,MUS082,MUS083,MUS084";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS078";
			dataRow["ItemValue"] = "MUS079";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS079";
			dataRow["ItemValue"] = "MUS080";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS081";
			dataRow["ItemValue"] = "MUS070,MUS082,MUS083";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS082";
			// MUS081, MUS082 and MUS083 share one three-code list, so the MUS082 and MUS083 rows
			// each include their own code in their value.
			dataRow["ItemValue"] = "MUS070,MUS082,MUS083";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS083";
			dataRow["ItemValue"] = "MUS070,MUS082,MUS083";
			islandMusicDataTable.Rows.Add(dataRow);

			dataRow = islandMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS084";
			// Last island row lists MUS080, the first row's name.
			dataRow["ItemValue"] = "MUS080";
			islandMusicDataTable.Rows.Add(dataRow);

			dataSet.Tables.Add(islandMusicDataTable); 



			//--------------------------------------------
			//Pop Music
			//Start

			DataTable popMusicDataTable = new DataTable("PopMusic");
			DataColumn popItemNameDataColumn = new DataColumn("ItemName");
			popItemNameDataColumn.DataType = System.Type.GetType("System.String");
			DataColumn popItemValueDataColumn = new DataColumn("ItemValue");
			popItemValueDataColumn.DataType = System.Type.GetType("System.String");
			popMusicDataTable.Columns.Add(popItemNameDataColumn);
			popMusicDataTable.Columns.Add(popItemValueDataColumn);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS090";
			// MUS091 appears twice among these five entries, so only four distinct codes are
			// named: MUS091, MUS093, MUS095 and MUS098.
			dataRow["ItemValue"] = "MUS091,MUS093,MUS095,MUS091,MUS098";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS092";
			dataRow["ItemValue"] = "MUS093";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS093";
			dataRow["ItemValue"] = "MUS094,MUS095";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS094";
			dataRow["ItemValue"] = "MUS095";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS095";
			dataRow["ItemValue"] = "MUS096";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS096";
			// MUS096 is one of two pop rows whose list includes MUS090, the first row's name; the
			// other is the last row, MUS098.
			dataRow["ItemValue"] = "MUS090,MUS091,MUS093,MUS098";
			popMusicDataTable.Rows.Add(dataRow);

			// The MUS091 row is added after MUS096, so pop rows are not in numeric order in the
			// table or the file. No row here names or lists MUS097.
			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS091";
			dataRow["ItemValue"] = "MUS092";
			popMusicDataTable.Rows.Add(dataRow);

			dataRow = popMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS098";
			dataRow["ItemValue"] = "MUS090";
			popMusicDataTable.Rows.Add(dataRow);

			dataSet.Tables.Add(popMusicDataTable);
			//End//

			//-------------------------------------------------------
			//Techno


			DataTable technoMusicDataTable = new DataTable("TechnoMusic");
			DataColumn technoItemNameDataColumn = new DataColumn("ItemName");
			technoItemNameDataColumn.DataType = System.Type.GetType("System.String");
			DataColumn technoItemValueDataColumn = new DataColumn("ItemValue");
			technoItemValueDataColumn.DataType = System.Type.GetType("System.String");
			technoMusicDataTable.Columns.Add(technoItemNameDataColumn);
			technoMusicDataTable.Columns.Add(technoItemValueDataColumn);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS100";
			// This list has 31 entries but 29 distinct codes, MUS100 itself included, because
			// MUS102 and MUS103 each appear twice.
			dataRow["ItemValue"] = "MUS100,MUS101,MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS101";
			// MUS101 and MUS117 each list only MUS136, whose row points back to MUS100.
			dataRow["ItemValue"] = "MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS102";
			// Every techno row from MUS102 to MUS135 except MUS117 has a 28-entry list. It is
			// MUS100's sequence with MUS100, MUS101 and the first occurrence of the row's own code
			// removed. Because MUS102 and MUS103 occur twice in that sequence, the MUS102 and
			// MUS103 rows still list their own code once.
			dataRow["ItemValue"] = "MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS103";
			dataRow["ItemValue"] = "MUS102,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS106";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS107";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS108";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS109";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS110";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS111";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS113";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS114";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS115";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS116";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS117";
			dataRow["ItemValue"] = "MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS122";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS119";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS120";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS121";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS123";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			// MUS102 and MUS103 are added a second time with the same values as their first rows.
			// With no key on ItemName, both copies stay, so the file holds 31 techno rows in
			// insertion order.
			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS102";
			dataRow["ItemValue"] = "MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS103";
			dataRow["ItemValue"] = "MUS102,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS128";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS129";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS130,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS130";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS131,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS131";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS132,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS132";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS133,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS133";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS134,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS134";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS135,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS135";
			dataRow["ItemValue"] = "MUS102,MUS103,MUS106,MUS107,MUS108,MUS109,MUS110,MUS111,MUS113,MUS114,MUS115,MUS116,MUS117,MUS122,MUS119,MUS120,MUS121,MUS123,MUS102,MUS103,MUS128,MUS129,MUS130,MUS131,MUS132,MUS133,MUS134,MUS136";
			technoMusicDataTable.Rows.Add(dataRow);

			dataRow = technoMusicDataTable.NewRow();
			dataRow["ItemName"] = "MUS136";
			// Last techno row returns to MUS100, the first row's name, like the final rows of the
			// other five tables.
			dataRow["ItemValue"] = "MUS100";
			technoMusicDataTable.Rows.Add(dataRow);

			// Sixth and last table added. The statement after it serializes the whole set with
			// WriteXml and no XmlWriteMode, so only the data is written, without an inline schema.
			// The columns' string type is therefore not recorded in the file.
			dataSet.Tables.Add(technoMusicDataTable); 


			//Techno
			//END//

			dataSet.WriteXml(localPath);
		
		}

	}
}
