/*
 * Wraps a Color so XmlSerializer can store it as element text holding its ARGB value as a signed
 * decimal integer, and converts back to Color implicitly.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

public class XmlColor : IXmlSerializable
{
    public static implicit operator Color(XmlColor xmlColor)
    {
        return xmlColor.color;
    }

    public Color Color { get { return color; } set { color = value; } }

    public XmlColor() : this(Color.Black) { }

    public XmlColor(Color color)
    {
        this.color = color;
    }

    XmlSchema IXmlSerializable.GetSchema()
    {
        return (null);
    }

    private void ValidationCallback(object sender, ValidationEventArgs args)
    {
    }


    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
        // Opaque red, 0xFFFF0000, is written as -65536.
        writer.WriteString(color.ToArgb().ToString());
    }

    void IXmlSerializable.ReadXml(XmlReader reader)
    {
        reader.ReadStartElement();
        try
        {
            color = Color.FromArgb(Convert.ToInt32(reader.ReadString()));
        }
        catch
        {
            // Unparsable or out-of-range text yields black instead of failing deserialization.
            color = Color.Black;
        }
        reader.ReadEndElement();
    }
    
    private Color color;
}
