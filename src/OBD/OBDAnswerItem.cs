/*
 * Holds one answer record (type, offset, value, raw bytes, error text and a tick timestamp) and
 * converts it to and from a single '~'-separated line. ToLine writes six fields in a fixed order,
 * and FromLine reads them back in that same order. Both rely on OBDHelper's hex-string helpers for
 * the byte field. ToString gives a short display form.
 */
namespace OBD
{
    using System;
    using System.Text;

    public class OBDAnswerItem
    {
        /// <summary>
        /// Set to Environment.TickCount when the object is built; the initializer in FromLine then
        /// overwrites it with the stored value.
        /// </summary>
        public int AnsTime = Environment.TickCount;
        public OBDAnswerItemType AnsType;
        public string Error;
        public bool[] ParsedErrorsArray;
        public ValuesOffsetFirstGen Offset;
        public int Value;
        public byte[] ValuesArray;

        public static OBDAnswerItem FromLine(string line)
        {
            OBDAnswerItem item = null;
            if (!string.IsNullOrEmpty(line))
            {
                string[] strArray = line.Split(new char[] { '~' });
                // A line with fewer than six fields gives null, and any fields after the sixth are
                // ignored.
                if (strArray.Length >= 6)
                {
                    try
                    {
                        item = new OBDAnswerItem {
                            AnsType = (OBDAnswerItemType) uint.Parse(strArray[0]),
                            Offset = (ValuesOffsetFirstGen) byte.Parse(strArray[1], System.Globalization.NumberStyles.AllowHexSpecifier),
                            Value = int.Parse(strArray[2]),
                            AnsTime = int.Parse(strArray[3])
                        };
                        item.ValuesArray = OBDHelper.GetBytesFromHexString(strArray[4]);
                        if (!string.IsNullOrEmpty(strArray[5]))
                        {
                            item.Error = strArray[5];
                        }
                    }
                    catch
                    {
                        // Any parse failure, such as a non-hex token in the byte field, yields
                        // null instead of an exception.
                        item = null;
                    }
                }
            }
            return item;
        }

        public string ToLine()
        {
            StringBuilder builder = new StringBuilder();
            // The field order and formats must match FromLine: type as a decimal of at least two
            // digits, offset as two hex digits. ParsedErrorsArray is not written.
            builder.Append(((uint) this.AnsType).ToString("00")).Append("~");
            builder.Append(((byte) this.Offset).ToString("X2")).Append("~");
            builder.Append(this.Value).Append("~");
            builder.Append(this.AnsTime).Append("~");
            builder.Append(OBDHelper.GetHexString(this.ValuesArray)).Append("~");
            builder.Append(this.Error);
            return builder.ToString();
        }

        public override string ToString()
        {
            string str = this.AnsType.ToString();
            // Items from FromLine always have a non-null ValuesArray, possibly empty, so they
            // print bytes rather than Value.
            if (this.ValuesArray != null)
            {
                str = str + " " + OBDHelper.GetHexString(this.ValuesArray);
            }
            else
            {
                str = str + " " + this.Value;
            }
            if (this.Error != null)
            {
                str = str + " " + this.Error;
            }
            return str;
        }
    }
}
