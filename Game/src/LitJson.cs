using System;
using System.Collections.Generic;
using System.Text;

namespace LitJson
{
    /// <summary>
    /// Base of the small JSON tree: objects are JSONClass, arrays JSONArray, and strings, numbers
    /// and literals JSONData. Lookups that do not apply to a node type return null or do nothing.
    /// </summary>
    public class JSONNode
    {
        public virtual JSONNode this[int index]
        {
            get { return null; }
            set { }
        }

        public virtual JSONNode this[string key]
        {
            get { return null; }
            set { }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public virtual string Value
        {
            get { return ""; }
        }

        public JSONClass AsObject
        {
            get { return this as JSONClass; }
        }

        public JSONArray AsArray
        {
            get { return this as JSONArray; }
        }

        public static implicit operator JSONNode(string s)
        {
            return new JSONData(s);
        }

        /// <summary>
        /// A JSONData gives its text without quotes; an object or array gives its JSON.
        /// </summary>
        public static implicit operator string(JSONNode d)
        {
            if (d == null)
                return null;

            if (d is JSONData)
                return d.Value;

            return d.ToString();
        }

        internal static string Quote(string s)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Reads one JSON value; throws an Exception on malformed input or trailing text.
        /// </summary>
        public static JSONNode Parse(string json)
        {
            if (json == null)
                throw new Exception("JSON parse error: null input");

            int pos = 0;
            JSONNode node = ParseValue(json, ref pos);
            SkipWhitespace(json, ref pos);
            if (pos != json.Length)
                throw new Exception("JSON parse error: unexpected text at " + pos);

            return node;
        }

        private static void SkipWhitespace(string json, ref int pos)
        {
            while (pos < json.Length && char.IsWhiteSpace(json[pos]))
                pos++;
        }

        private static char Next(string json, ref int pos)
        {
            SkipWhitespace(json, ref pos);
            if (pos >= json.Length)
                throw new Exception("JSON parse error: unexpected end of input");

            return json[pos];
        }

        private static void Expect(string json, ref int pos, char c)
        {
            if (Next(json, ref pos) != c)
                throw new Exception("JSON parse error: expected '" + c + "' at " + pos);

            pos++;
        }

        private static JSONNode ParseValue(string json, ref int pos)
        {
            char c = Next(json, ref pos);
            if (c == '{')
            {
                pos++;
                JSONClass obj = new JSONClass();
                if (Next(json, ref pos) == '}')
                {
                    pos++;
                    return obj;
                }

                while (true)
                {
                    if (Next(json, ref pos) != '"')
                        throw new Exception("JSON parse error: expected key at " + pos);

                    string key = ParseString(json, ref pos);
                    Expect(json, ref pos, ':');
                    obj.Add(key, ParseValue(json, ref pos));
                    if (Next(json, ref pos) == ',')
                    {
                        pos++;
                        continue;
                    }

                    Expect(json, ref pos, '}');
                    return obj;
                }
            }

            if (c == '[')
            {
                pos++;
                JSONArray array = new JSONArray();
                if (Next(json, ref pos) == ']')
                {
                    pos++;
                    return array;
                }

                while (true)
                {
                    array.Add(ParseValue(json, ref pos));
                    if (Next(json, ref pos) == ',')
                    {
                        pos++;
                        continue;
                    }

                    Expect(json, ref pos, ']');
                    return array;
                }
            }

            if (c == '"')
                return new JSONData(ParseString(json, ref pos));

            // Numbers and the literals true, false and null are kept as their bare text.
            int start = pos;
            while (pos < json.Length && ",:]}\"[{".IndexOf(json[pos]) < 0 && !char.IsWhiteSpace(json[pos]))
                pos++;

            string token = json.Substring(start, pos - start);
            if (token == "true" || token == "false" || token == "null")
                return new JSONData(token, true);

            double number;
            if (token.Length > 0 && (token[0] == '-' || char.IsDigit(token[0]))
                && double.TryParse(token, System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out number))
                return new JSONData(token, true);

            throw new Exception("JSON parse error: unexpected value at " + start);
        }

        /// <summary>
        /// Reads a quoted string starting at the opening quote and leaves pos after the closing one.
        /// </summary>
        private static string ParseString(string json, ref int pos)
        {
            pos++;
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                if (pos >= json.Length)
                    throw new Exception("JSON parse error: unterminated string");

                char c = json[pos++];
                if (c == '"')
                    return sb.ToString();

                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }

                if (pos >= json.Length)
                    throw new Exception("JSON parse error: unterminated string");

                char e = json[pos++];
                switch (e)
                {
                    case '"': sb.Append('"'); break;
                    case '\\': sb.Append('\\'); break;
                    case '/': sb.Append('/'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        if (pos + 4 > json.Length)
                            throw new Exception("JSON parse error: bad \\u escape");

                        sb.Append((char)int.Parse(json.Substring(pos, 4),
                            System.Globalization.NumberStyles.AllowHexSpecifier,
                            System.Globalization.CultureInfo.InvariantCulture));
                        pos += 4;
                        break;
                    default:
                        throw new Exception("JSON parse error: bad escape at " + pos);
                }
            }
        }
    }

    /// <summary>
    /// JSON object that keeps its keys in insertion order.
    /// </summary>
    public class JSONClass : JSONNode
    {
        private List<KeyValuePair<string, JSONNode>> m_Items = new List<KeyValuePair<string, JSONNode>>();

        public override int Count
        {
            get { return m_Items.Count; }
        }

        public override JSONNode this[int index]
        {
            get { return m_Items[index].Value; }
            set { m_Items[index] = new KeyValuePair<string, JSONNode>(m_Items[index].Key, value); }
        }

        public override JSONNode this[string key]
        {
            get
            {
                int i = IndexOf(key);
                return i < 0 ? null : m_Items[i].Value;
            }
            set { Add(key, value); }
        }

        private int IndexOf(string key)
        {
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items[i].Key == key)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Replaces the value in place when the key exists, otherwise appends it.
        /// </summary>
        public void Add(string key, JSONNode node)
        {
            int i = IndexOf(key);
            if (i < 0)
                m_Items.Add(new KeyValuePair<string, JSONNode>(key, node));
            else
                m_Items[i] = new KeyValuePair<string, JSONNode>(key, node);
        }

        public bool hasKey(string key)
        {
            return IndexOf(key) >= 0;
        }

        public string key(int i)
        {
            return m_Items[i].Key;
        }

        public void Remove(string key)
        {
            int i = IndexOf(key);
            if (i >= 0)
                m_Items.RemoveAt(i);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('{');
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (i > 0)
                    sb.Append(',');

                sb.Append(Quote(m_Items[i].Key)).Append(':').Append(m_Items[i].Value.ToString());
            }
            sb.Append('}');
            return sb.ToString();
        }
    }

    public class JSONArray : JSONNode
    {
        private List<JSONNode> m_List = new List<JSONNode>();

        public override int Count
        {
            get { return m_List.Count; }
        }

        public override JSONNode this[int index]
        {
            get { return m_List[index]; }
            set { m_List[index] = value; }
        }

        public void Add(JSONNode node)
        {
            m_List.Add(node);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('[');
            for (int i = 0; i < m_List.Count; i++)
            {
                if (i > 0)
                    sb.Append(',');

                sb.Append(m_List[i].ToString());
            }
            sb.Append(']');
            return sb.ToString();
        }
    }

    /// <summary>
    /// A string, or a number or literal kept as its bare text.
    /// </summary>
    public class JSONData : JSONNode
    {
        private string m_Data;
        private bool m_IsNumber;

        public JSONData(string value)
        {
            m_Data = value;
        }

        public JSONData(int value)
            : this(value.ToString(System.Globalization.CultureInfo.InvariantCulture), true)
        {
        }

        internal JSONData(string text, bool isNumber)
        {
            m_Data = text;
            m_IsNumber = isNumber;
        }

        public override string Value
        {
            get { return m_Data; }
        }

        public override string ToString()
        {
            return m_IsNumber ? m_Data : Quote(m_Data);
        }
    }
}
