/*
 * Holds a flat set of per-pane display settings in memory and persists them to an XML file next to
 * the executable. A new instance starts from the defaults set by InitValue. LoadValue then
 * overwrites each value from the file element with the matching key, and falls back to a fixed
 * value for that key when the text does not parse. SaveValue writes every value back as one child
 * element under a single root, and element names come from EOString constants, so reading and
 * writing stay in step only while both use the same keys. Clone and Compare let a caller take a
 * copy, let it be edited, and later check whether anything changed.
 */
using System;
using System.IO;
using System.Xml;
namespace EvdeTia
{
  /// <summary>
  /// Each pane has a visibility flag and, for some panes, extra integer indexes, a checked flag or
  /// a numeric value. All members are value types, so copying them property by property in Clone
  /// yields an independent instance.
  /// </summary>
  public class SettingInfo
  {
    /// <summary>
    /// Backing fields for the public properties below. Nothing checks their ranges, so any integer
    /// read from the file, including a negative or out-of-range index, is stored as-is.
    /// </summary>
    private bool pane1Visible;
    private bool pane2Visible;
    private bool pane3Visible;
    private bool pane4Visible;
    private bool pane5Visible;
    private int pane5RdbIndex;
    private bool pane6Visible;
    private int pane6RdbIndex;
    private bool pane7Visible;
    private bool pane7Checked;
    private int pane7Value;
    private bool pane8Visible;
    private int pane8RdbIndex;
    /// <summary>
    /// The eight Pane8 Limit and Stop fields form two parallel groups of four (index, increment
    /// index, increment, other increment). Each is saved under its own key, and InitValue gives
    /// them 0, 0, 1 and 1.
    /// </summary>
    private int pane8LimitAutoIndex;
    private int pane8LimitAutoIncrementIndex;
    private int pane8LimitAutoIncrement;
    private int pane8LimitAutoOtherIncrement;
    private int pane8StopAutoIndex;
    private int pane8StopAutoIncrementIndex;
    private int pane8StopAutoIncrement;
    private int pane8StopAutoOtherIncrement;
    private bool pane9Visible;
    private int pane9RdbIndex;
    private bool pane10Visible;
    private int pane10RdbIndex;
    private bool pane11Visible;
    private bool pane12Visible;
    private int pane12ChkIndex;
    private bool pane13Visible;
    private bool pane13Checked;
    private int pane13RdbIndex;
    /// <summary>
    /// The only decimal setting; its text form follows the current culture's decimal separator when
    /// saved and when parsed.
    /// </summary>
    private decimal pane13Value;
    /// <summary>
    /// Plain pass-through properties: setting one changes only memory, and nothing reaches the file
    /// until SaveValue runs.
    /// </summary>
    public bool Pane1Visible { get { return pane1Visible; } set { pane1Visible = value; } }
    public bool Pane2Visible { get { return pane2Visible; } set { pane2Visible = value; } }
    public bool Pane3Visible { get { return pane3Visible; } set { pane3Visible = value; } }
    public bool Pane4Visible { get { return pane4Visible; } set { pane4Visible = value; } }
    public bool Pane5Visible { get { return pane5Visible; } set { pane5Visible = value; } }
    public int Pane5RdbIndex { get { return pane5RdbIndex; } set { pane5RdbIndex = value; } }
    public bool Pane6Visible { get { return pane6Visible; } set { pane6Visible = value; } }
    public int Pane6RdbIndex { get { return pane6RdbIndex; } set { pane6RdbIndex = value; } }

    public bool Pane7Visible { get { return pane7Visible; } set { pane7Visible = value; } }
    public bool Pane7Checked { get { return pane7Checked; } set { pane7Checked = value; } }
    public int Pane7Value { get { return pane7Value; } set { pane7Value = value; } }
    public bool Pane8Visible { get { return pane8Visible; } set { pane8Visible = value; } }
    public int Pane8RdbIndex { get { return pane8RdbIndex; } set { pane8RdbIndex = value; } }
    public int Pane8LimitAutoIndex { get { return pane8LimitAutoIndex; } set { pane8LimitAutoIndex = value; } }
    public int Pane8LimitAutoIncrementIndex { get { return pane8LimitAutoIncrementIndex; } set { pane8LimitAutoIncrementIndex = value; } }
    public int Pane8LimitAutoIncrement { get { return pane8LimitAutoIncrement; } set { pane8LimitAutoIncrement = value; } }
    public int Pane8LimitAutoOtherIncrement { get { return pane8LimitAutoOtherIncrement; } set { pane8LimitAutoOtherIncrement = value; } }
    public int Pane8StopAutoIndex { get { return pane8StopAutoIndex; } set { pane8StopAutoIndex = value; } }
    public int Pane8StopAutoIncrementIndex { get { return pane8StopAutoIncrementIndex; } set { pane8StopAutoIncrementIndex = value; } }
    public int Pane8StopAutoIncrement { get { return pane8StopAutoIncrement; } set { pane8StopAutoIncrement = value; } }
    public int Pane8StopAutoOtherIncrement { get { return pane8StopAutoOtherIncrement; } set { pane8StopAutoOtherIncrement = value; } }

    public bool Pane9Visible { get { return pane9Visible; } set { pane9Visible = value; } }
    public int Pane9RdbIndex { get { return pane9RdbIndex; } set { pane9RdbIndex = value; } }

    public bool Pane10Visible { get { return pane10Visible; } set { pane10Visible = value; } }
    public int Pane10RdbIndex { get { return pane10RdbIndex; } set { pane10RdbIndex = value; } }

    public bool Pane11Visible { get { return pane11Visible; } set { pane11Visible = value; } }
    public bool Pane12Visible { get { return pane12Visible; } set { pane12Visible = value; } }
    public int Pane12ChkIndex { get { return pane12ChkIndex; } set { pane12ChkIndex = value; } }

    public bool Pane13Visible { get { return pane13Visible; } set { pane13Visible = value; } }
    public bool Pane13Checked { get { return pane13Checked; } set { pane13Checked = value; } }
    public int Pane13RdbIndex { get { return pane13RdbIndex; } set { pane13RdbIndex = value; } }
    public decimal Pane13Value { get { return pane13Value; } set { pane13Value = value; } }
    /// <summary>
    /// Instance field computed for each object before the constructor body runs, so InitValue,
    /// LoadValue and SaveValue see it already set. It is public and writable, so a caller can point
    /// one instance at another file before loading or saving. Clone does not copy it; the new
    /// instance recomputes the startup-directory path instead.
    /// </summary>
    public String CONFIG_FILE = System.Windows.Forms.Application.StartupPath + "\\Config.xml";

    /// <summary>
    /// Starts every instance from the built-in defaults. No file is read here, so a caller must
    /// call LoadValue to pick up saved settings.
    /// </summary>
    public SettingInfo()
    {
      this.InitValue();
    }

    /// <summary>
    /// Resets every setting to its default: all panes visible, checkboxes unchecked and the numeric
    /// values listed below. Any exception is logged rather than thrown.
    /// </summary>
    public void InitValue()
    {
      try
      {
        this.Pane1Visible = true;
        this.Pane2Visible = true;
        this.Pane3Visible = true;
        this.Pane4Visible = true;
        this.Pane5Visible = true;
        // Radio indexes default to 1 rather than 0, while the Pane8 section indexes and the Pane12
        // checkbox index default to 0.
        this.Pane5RdbIndex = 1;
        this.Pane6Visible = true;
        this.Pane6RdbIndex = 1;
        this.Pane7Visible = true;
        this.Pane7Checked = false;
        this.Pane7Value = 0;
        this.Pane8Visible = true;
        this.Pane8RdbIndex = 1;
        this.Pane8LimitAutoIndex = 0;
        this.Pane8LimitAutoIncrementIndex = 0;
        // Increment values default to 1 in both the Limit and Stop groups.
        this.Pane8LimitAutoIncrement = 1;
        this.Pane8LimitAutoOtherIncrement = 1;
        this.Pane8StopAutoIndex = 0;
        this.Pane8StopAutoIncrementIndex = 0;
        this.Pane8StopAutoIncrement = 1;
        this.Pane8StopAutoOtherIncrement = 1;
        this.Pane9Visible = true;
        this.Pane9RdbIndex = 1;
        this.Pane10Visible = true;
        this.Pane10RdbIndex = 1;
        this.Pane11Visible = true;
        this.Pane12Visible = true;
        this.Pane12ChkIndex = 0;
        this.Pane13Visible = true;
        this.Pane13Checked = false;
        // Pane13 starts unchecked with radio index 2 and a value of 5.
        this.Pane13RdbIndex = 2;
        this.Pane13Value = 5;
      }
      catch (Exception ex)
      {
        // Logged only; the constructor continues with whatever was already assigned.
        Log.OutputError(ex);
      }
    }

    /// <summary>
    /// Reads the config file into the properties and returns true once every key has been read. A
    /// missing file returns false at once and leaves all current values untouched. Each key is
    /// looked up by tag name anywhere under the root, and the first match is used. Text that fails
    /// to parse is replaced by a fixed fallback for that key instead of ending the load.
    /// </summary>
    public bool LoadValue()
    {
      try
      {
        // No file yet, as on a first run: the object keeps the values it already holds, normally
        // the constructor defaults.
        if (!File.Exists(CONFIG_FILE))
        {
          return false;
        }
        else
        {
          XmlDocument obj_documnet = new XmlDocument();
          // With no resolver, loading does not fetch external DTDs or entities referenced by the
          // file.
          obj_documnet.XmlResolver = null;
          obj_documnet.Load(CONFIG_FILE);
          // Malformed XML throws from Load above and ends in the catch block with false.
          XmlElement obj_node = obj_documnet.DocumentElement;

          // Reused as out-targets for each TryParse. A failed parse sets them to the type's
          // default value, which is why each else branch assigns an explicit fallback instead of
          // using them.
          bool temp_bool = false;
          int temp_int = 0;
          String temp_string = String.Empty;

          // If the element for a key is absent, Item(0) returns null and reading InnerText throws,
          // so the load stops at that key. Properties read before it keep their new values, later
          // ones keep their old values, and the method returns false. Boolean.TryParse accepts
          // True or False in any letter case, matching what SaveValue writes.
          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE1_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane1Visible = temp_bool;
          }
          else
          {
            this.Pane1Visible = true;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE2_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane2Visible = temp_bool;
          }
          else
          {
            this.Pane2Visible = true;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE3_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane3Visible = temp_bool;
          }
          else
          {
            this.Pane3Visible = true;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE4_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane4Visible = temp_bool;
          }
          else
          {
            this.Pane4Visible = true;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE5_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane5Visible = temp_bool;
          }
          else
          {
            this.Pane5Visible = true;
          }
          // Int32.TryParse rejects empty text, decimals and values beyond the int range, such as
          // 3000000000; each of these falls back to 1 here.
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE5_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane5RdbIndex = temp_int;
          }
          else
          {
            this.Pane5RdbIndex = 1;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE6_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane6Visible = temp_bool;
          }
          else
          {
            this.Pane6Visible = true;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE6_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane6RdbIndex = temp_int;
          }
          else
          {
            this.Pane6RdbIndex = 1;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE7_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane7Visible = temp_bool;
          }
          else
          {
            this.Pane7Visible = true;
          }
          // Pane7's checkbox state is stored under a section key, not a checked key, and this key
          // must match the one SaveValue uses.
          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE7_SECTION_1).Item(0).InnerText, out temp_bool))
          {
            this.Pane7Checked = temp_bool;
          }
          else
          {
            this.Pane7Checked = false;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE7_VALUE).Item(0).InnerText, out temp_int))
          {
            this.Pane7Value = temp_int;
          }
          else
          {
            this.Pane7Value = 0;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane8Visible = temp_bool;
          }
          else
          {
            this.Pane8Visible = true;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane8RdbIndex = temp_int;
          }
          else
          {
            this.Pane8RdbIndex = 1;
          }
          // The four Limit values are read from section keys 1, 2, 3 and other-3. This pairing of
          // key to property must mirror SaveValue exactly, or values land in the wrong property.
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_1).Item(0).InnerText, out temp_int))
          {
            this.Pane8LimitAutoIndex = temp_int;
          }
          else
          {
            this.Pane8LimitAutoIndex = 0;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_2).Item(0).InnerText, out temp_int))
          {
            this.Pane8LimitAutoIncrementIndex = temp_int;
          }
          else
          {
            this.Pane8LimitAutoIncrementIndex = 0;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_3).Item(0).InnerText, out temp_int))
          {
            this.Pane8LimitAutoIncrement = temp_int;
          }
          else
          {
            this.Pane8LimitAutoIncrement = 1;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_OTHER_3).Item(0).InnerText, out temp_int))
          {
            this.Pane8LimitAutoOtherIncrement = temp_int;
          }
          else
          {
            this.Pane8LimitAutoOtherIncrement = 1;
          }


          // The Stop values come from section keys 4, 5, 6 and other-6, in parallel with the Limit
          // group.
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_4).Item(0).InnerText, out temp_int))
          {
            this.Pane8StopAutoIndex = temp_int;
          }
          else
          {
            this.Pane8StopAutoIndex = 0;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_5).Item(0).InnerText, out temp_int))
          {
            this.Pane8StopAutoIncrementIndex = temp_int;
          }
          else
          {
            this.Pane8StopAutoIncrementIndex = 0;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_6).Item(0).InnerText, out temp_int))
          {
            this.Pane8StopAutoIncrement = temp_int;
          }
          else
          {
            this.Pane8StopAutoIncrement = 1;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE8_SECTION_OTHER_6).Item(0).InnerText, out temp_int))
          {
            this.Pane8StopAutoOtherIncrement = temp_int;
          }
          else
          {
            this.Pane8StopAutoOtherIncrement = 1;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE9_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane9Visible = temp_bool;
          }
          else
          {
            this.Pane9Visible = true;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE9_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane9RdbIndex = temp_int;
          }
          else
          {
            this.Pane9RdbIndex = 1;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE10_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane10Visible = temp_bool;
          }
          else
          {
            this.Pane10Visible = true;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE10_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane10RdbIndex = temp_int;
          }
          else
          {
            this.Pane10RdbIndex = 1;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE11_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane11Visible = temp_bool;
          }
          else
          {
            this.Pane11Visible = true;
          }
          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE12_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane12Visible = temp_bool;
          }
          else
          {
            this.Pane12Visible = true;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE12_CHK_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane12ChkIndex = temp_int;
          }
          else
          {
            this.Pane12ChkIndex = 0;
          }

          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE13_VISIBLE).Item(0).InnerText, out temp_bool))
          {
            this.Pane13Visible = temp_bool;
          }
          else
          {
            this.Pane13Visible = true;
          }
          if (Boolean.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE13_SECTION_1).Item(0).InnerText, out temp_bool))
          {
            this.Pane13Checked = temp_bool;
          }
          else
          {
            this.Pane13Checked = false;
          }
          if (Int32.TryParse(obj_node.GetElementsByTagName(EOString.CONFIG_PANE13_RADIO_INDEX).Item(0).InnerText, out temp_int))
          {
            this.Pane13RdbIndex = temp_int;
          }
          else
          {
            this.Pane13RdbIndex = 1;
          }
          // Pane13's value is read into a local string before parsing, since it is the only
          // decimal setting.
          String tmp = obj_node.GetElementsByTagName(EOString.CONFIG_PANE13_VALUE).Item(0).InnerText;
          Decimal decimalvalue = 0;
          // This parse and the ToString in SaveValue both use the current culture, so the saved
          // text round-trips as long as the culture is unchanged. For example, 5.5 is written as
          // 5,5 under a culture that uses a comma.
          if (Decimal.TryParse(tmp, out decimalvalue))
          {
            this.Pane13Value = decimalvalue;
          }
          else
          {
            this.Pane13Value = 5;
          }

          // Reached only when every key was found; fallbacks after failed parses still count as
          // success.
          return true;
        }

      }
      catch (Exception ex)
      {
        // Covers malformed XML, a missing key and file access errors. The error is logged and
        // false is returned, with any partial updates kept as described above.
        Log.OutputError(ex);
        return false;
      }
    }

    /// <summary>
    /// Writes every property to CONFIG_FILE as a fresh document, replacing any existing file.
    /// Values are written with ToString, so booleans become True or False and numbers use the
    /// current culture, which is what the TryParse calls in LoadValue expect. Returns false and
    /// logs on any exception, such as a directory that cannot be written.
    /// </summary>
    public bool SaveValue()
    {
      try
      {
        XmlDocument xDoc = new XmlDocument();
        // A single root element whose children are each keyed by an EOString constant. LoadValue
        // finds them by tag name, so their order here does not matter to it.
        XmlElement root = xDoc.CreateElement(EOString.CONFIG_PARENT_NODE);
        XmlElement element;
        element = xDoc.CreateElement(EOString.CONFIG_PANE1_VISIBLE);
        // bool.ToString writes True or False, which Boolean.TryParse in LoadValue reads back.
        element.InnerText = this.Pane1Visible.ToString();          
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE2_VISIBLE);
        element.InnerText = this.Pane2Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE3_VISIBLE);
        element.InnerText = this.Pane3Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE4_VISIBLE);
        element.InnerText = this.Pane4Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE5_VISIBLE);
        element.InnerText = this.Pane5Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE5_RADIO_INDEX);
        element.InnerText = this.Pane5RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE6_VISIBLE);
        element.InnerText = this.Pane6Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE6_RADIO_INDEX);
        element.InnerText = this.Pane6RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE7_VISIBLE);
        element.InnerText = this.Pane7Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE7_SECTION_1);
        element.InnerText = this.Pane7Checked.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE7_VALUE);
        element.InnerText = this.Pane7Value.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_VISIBLE);
        element.InnerText = this.Pane8Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_RADIO_INDEX);
        element.InnerText = this.Pane8RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_1);
        element.InnerText = this.Pane8LimitAutoIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_2);
        element.InnerText = this.Pane8LimitAutoIncrementIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_3);
        element.InnerText = this.Pane8LimitAutoIncrement.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_OTHER_3);
        element.InnerText = this.Pane8LimitAutoOtherIncrement.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_4);
        element.InnerText = this.Pane8StopAutoIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_5);
        element.InnerText = this.Pane8StopAutoIncrementIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_6);
        element.InnerText = this.Pane8StopAutoIncrement.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE8_SECTION_OTHER_6);
        element.InnerText = this.Pane8StopAutoOtherIncrement.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE9_VISIBLE);
        element.InnerText = this.Pane9Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE9_RADIO_INDEX);
        element.InnerText = this.Pane9RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE10_VISIBLE);
        element.InnerText = this.Pane10Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE10_RADIO_INDEX);
        element.InnerText = this.Pane10RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE11_VISIBLE);
        element.InnerText = this.Pane11Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE12_VISIBLE);
        element.InnerText = this.Pane12Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE12_CHK_INDEX);
        element.InnerText = this.Pane12ChkIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE13_VISIBLE);
        element.InnerText = this.Pane13Visible.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE13_SECTION_1);
        element.InnerText = this.Pane13Checked.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE13_RADIO_INDEX);
        element.InnerText = this.Pane13RdbIndex.ToString();
        root.AppendChild(element);

        element = xDoc.CreateElement(EOString.CONFIG_PANE13_VALUE);
        // Written with the current culture's decimal separator; see the matching parse in
        // LoadValue.
        element.InnerText = this.Pane13Value.ToString();
        root.AppendChild(element);

        // The root is attached only after all its children have been built.
        xDoc.AppendChild(root);
        // Overwrites the file; if Save throws, the catch reports false.
        xDoc.Save(CONFIG_FILE);
        return true;
      }
      catch (Exception ex)
      {
        Log.OutputError(ex);
        return false;
      }
    }

    /// <summary>
    /// Returns an independent copy, made by copying each property onto a freshly constructed
    /// instance. Because that instance starts from the InitValue defaults, any property left out
    /// here keeps its default, so a new setting must be added to this list as well. On an exception
    /// the partly copied instance is still returned.
    /// </summary>
    public SettingInfo Clone()
    {
      // Constructed outside the try so the catch can still return it.
      SettingInfo temp_setting_info = new SettingInfo();

      try
      {
        temp_setting_info.Pane1Visible = this.Pane1Visible;
        temp_setting_info.Pane2Visible = this.Pane2Visible;
        temp_setting_info.Pane3Visible = this.Pane3Visible;
        temp_setting_info.Pane4Visible = this.Pane4Visible;
        temp_setting_info.Pane5Visible = this.Pane5Visible;
        temp_setting_info.Pane5RdbIndex = this.Pane5RdbIndex;
        temp_setting_info.Pane6Visible = this.Pane6Visible;
        temp_setting_info.Pane6RdbIndex = this.Pane6RdbIndex;
        temp_setting_info.Pane7Visible = this.Pane7Visible;
        temp_setting_info.Pane7Checked = this.Pane7Checked;
        temp_setting_info.Pane7Value = this.Pane7Value;
        temp_setting_info.Pane8Visible = this.Pane8Visible;
        temp_setting_info.Pane8RdbIndex = this.Pane8RdbIndex;
        temp_setting_info.Pane8LimitAutoIndex = this.Pane8LimitAutoIndex;
        temp_setting_info.Pane8LimitAutoIncrementIndex = this.Pane8LimitAutoIncrementIndex;
        temp_setting_info.Pane8LimitAutoIncrement = this.Pane8LimitAutoIncrement;
        temp_setting_info.Pane8LimitAutoOtherIncrement = this.Pane8LimitAutoOtherIncrement;
        temp_setting_info.Pane8StopAutoIndex = this.Pane8StopAutoIndex;
        temp_setting_info.Pane8StopAutoIncrementIndex = this.Pane8StopAutoIncrementIndex;
        temp_setting_info.Pane8StopAutoIncrement = this.Pane8StopAutoIncrement;
        temp_setting_info.Pane8StopAutoOtherIncrement = this.Pane8StopAutoOtherIncrement;
        temp_setting_info.Pane9Visible = this.Pane9Visible;
        temp_setting_info.Pane9RdbIndex = this.Pane9RdbIndex;
        temp_setting_info.Pane10Visible = this.Pane10Visible;
        temp_setting_info.Pane10RdbIndex = this.Pane10RdbIndex;
        temp_setting_info.Pane11Visible = this.Pane11Visible;
        temp_setting_info.Pane12Visible = this.Pane12Visible;
        temp_setting_info.Pane12ChkIndex = this.Pane12ChkIndex;
        temp_setting_info.Pane13Visible = this.Pane13Visible;
        temp_setting_info.Pane13Checked = this.Pane13Checked;
        temp_setting_info.Pane13RdbIndex = this.Pane13RdbIndex;
        temp_setting_info.Pane13Value = this.Pane13Value;

        return temp_setting_info;
      }
      catch (Exception ex)
      {
        // Returns the instance instead of null, so the caller gets an object, possibly with some
        // defaults in place of copied values.
        Log.OutputError(ex);
        return temp_setting_info;
      }
    }

    /// <summary>
    /// Returns true only when every setting matches the argument, checking in declaration order and
    /// stopping at the first difference. Pane7Value counts only while Pane7 is checked, but
    /// Pane13Value is compared whatever Pane13Checked holds. A null argument throws on the first
    /// access, is logged, and yields false.
    /// </summary>
    public Boolean Compare(SettingInfo _setting_info)
    {
      try
      {
        if (_setting_info.Pane1Visible != this.Pane1Visible) return false;
        if (_setting_info.Pane2Visible != this.Pane2Visible) return false;
        if (_setting_info.Pane3Visible != this.Pane3Visible) return false;
        if (_setting_info.Pane4Visible != this.Pane4Visible) return false;
        if (_setting_info.Pane5Visible != this.Pane5Visible) return false;
        if (_setting_info.Pane5RdbIndex != this.Pane5RdbIndex) return false;
        if (_setting_info.Pane6Visible != this.Pane6Visible) return false;
        if (_setting_info.Pane6RdbIndex != this.Pane6RdbIndex) return false;
        if (_setting_info.Pane7Visible != this.Pane7Visible) return false;
        if (_setting_info.Pane7Checked != this.Pane7Checked) return false;
        // Pane7Checked is already known to be equal here, so this tests both sides. With both
        // unchecked, values 3 and 8 still compare as equal; with both checked, the same values
        // make the method return false.
        if (_setting_info.Pane7Checked)
        {
          if (_setting_info.Pane7Value != this.Pane7Value) return false;
        }
        if (_setting_info.Pane8Visible != this.Pane8Visible) return false;
        if (_setting_info.Pane8RdbIndex != this.Pane8RdbIndex) return false;
        if (_setting_info.Pane8LimitAutoIndex != this.Pane8LimitAutoIndex) return false;
        if (_setting_info.Pane8LimitAutoIncrementIndex != this.Pane8LimitAutoIncrementIndex) return false;
        if (_setting_info.Pane8LimitAutoIncrement != this.Pane8LimitAutoIncrement) return false;
        if (_setting_info.Pane8LimitAutoOtherIncrement != this.Pane8LimitAutoOtherIncrement) return false;
        if (_setting_info.Pane8StopAutoIndex != this.Pane8StopAutoIndex) return false;
        if (_setting_info.Pane8StopAutoIncrementIndex != this.Pane8StopAutoIncrementIndex) return false;
        if (_setting_info.Pane8StopAutoIncrement != this.Pane8StopAutoIncrement) return false;
        if (_setting_info.Pane8StopAutoOtherIncrement != this.Pane8StopAutoOtherIncrement) return false;
        if (_setting_info.Pane9Visible != this.Pane9Visible) return false;
        if (_setting_info.Pane9RdbIndex != this.Pane9RdbIndex) return false;
        if (_setting_info.Pane10Visible != this.Pane10Visible) return false;
        if (_setting_info.Pane10RdbIndex != this.Pane10RdbIndex) return false;
        if (_setting_info.Pane11Visible != this.Pane11Visible) return false;
        if (_setting_info.Pane12Visible != this.Pane12Visible) return false;
        if (_setting_info.Pane12ChkIndex != this.Pane12ChkIndex) return false;
        if (_setting_info.Pane13Visible != this.Pane13Visible) return false;
        if (_setting_info.Pane13Checked != this.Pane13Checked) return false;
        if (_setting_info.Pane13RdbIndex != this.Pane13RdbIndex) return false;
        // Decimal equality ignores trailing zeros, so 5 and 5.0 count as equal.
        if (_setting_info.Pane13Value != this.Pane13Value) return false;

        return true;
      }
      catch (Exception ex)
      {
        // Logged, then treated as a difference.
        Log.OutputError(ex);
        return false;
      }

    }
  }

  /// <summary>
  /// A plain container of one integer and three decimal values with no logic of its own. Nothing in
  /// this class ties the fields together or checks their ranges.
  /// </summary>
  public class TickSizeTable
  {
    private int value;
    private decimal field1;
    private decimal field2;
    private decimal field3;

    /// <summary>
    /// The backing field has the same name as the setter's implicit parameter, so the setter must
    /// write this.value; without the this prefix, the parameter would be assigned to itself.
    /// </summary>
    public int Value
    {
      set { this.value = value; }
      get { return this.value; }
    }

    public decimal Field1
    {
      set { field1 = value; }
      get { return field1; }
    }

    public decimal Field2
    {
      set { field2 = value; }
      get { return field2; }
    }

    public decimal Field3
    {
      set { field3 = value; }
      get { return field3; }
    }

    public TickSizeTable()
    {
    }
  }
}
