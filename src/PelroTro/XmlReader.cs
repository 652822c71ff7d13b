using System; 
using System.Linq; 
 namespace PelroTro { 
    /// <summary>
    ///     Represents a reader that provides fast, non-cached, forward-only access to
    ///     XML data. 
    /// </summary>
    public interface XmlReader
    {
        // Zusammenfassung:
        //     Gets the number of attributes on the current node.
        int AttributeCount { get; }
        //
        // Zusammenfassung:
        //     Gets a value indicating whether the reader is positioned at the end of the
        //     stream.
        bool EOF { get; }
        //
        // Zusammenfassung:
        //     Gets a value indicating whether the current node is an empty element (for
        //     example, <MyElement/>).
        bool IsEmptyElement { get; }
        //
        // Zusammenfassung:
        //     Gets the local name of the current node.
        string LocalName { get; }
        //
        // Zusammenfassung:
        //     Gets the name of the current node, including the namespace prefix.
        string Name { get; }
        //
        // Zusammenfassung:
        //     Gets the type of the current node.
        XmlNodeType NodeType { get; }
        //
        // Zusammenfassung:
        //     Gets the current state of the reader.
        ReadState ReadState { get; }
        //
        // Zusammenfassung:
        //     Gets the text value of the current node.
        string Value { get; }

        // Zusammenfassung:
        //     Gets the value of the attribute with the specified System.Xml.XmlReader.Name.
        //
        // Parameter:
        //   name:
        //     The qualified name of the attribute.
        //
        // Rückgabewerte:
        //     The value of the specified attribute. If the attribute is not found or the
        //     value is System.String.Empty, null is returned.
        string GetAttribute(string name);
        //
        // Zusammenfassung:
        //     Changes the System.Xml.XmlReader.ReadState to System.Xml.ReadState.Closed.
        //     This method also closes the input stream for any streams opened by the reader.
        //
        // Ausnahmen:
        //   System.Xml.XmlException:
        //     There was an error while closing the stream.
        void Close();
        //
        // Zusammenfassung:
        //     If the reader is positioned on an attribute, returns the reader to the element
        //     that owns the attribute. If the reader is not positioned on an attribute
        //     the position of the reader is unchanged.
        //
        // Rückgabewerte:
        //     true if the reader was positioned on an attribute and has been moved back
        //     to the containing element; false if the reader was not positioned on an
        //     attribute.
        bool MoveToElement();
        // Zusammenfassung:
        //     Reads the next node from the stream.
        //
        // Rückgabewerte:
        //     true if the next node was read successfully; false if there are no more
        //     nodes to read.
        //
        // Ausnahmen:
        //   System.Xml.XmlException:
        //     An error occurred while parsing the XML.
        bool Read();
        //
        // Zusammenfassung:
        //     Reads the contents of an element or text node as a string.
        //
        // Rückgabewerte:
        //     The contents of the element or text node.
        string ReadContentAsString();
        //
        // Zusammenfassung:
        //     Reads an element with a boolean value.
        //
        // Rückgabewerte:
        //     The element value as a boolean.
        bool ReadElementContentAsBoolean();
        //
        // Zusammenfassung:
        //     Reads an element node with a double-precision floating point value.
        //
        // Rückgabewerte:
        //     The element value as a double-precision floating point number.
        double ReadElementContentAsDouble();
        //
        // Zusammenfassung:
        //     Reads an element node with an integer value.
        //
        // Rückgabewerte:
        //     The element value as a 32-bit integer.
        int ReadElementContentAsInt();
        //
        // Zusammenfassung:
        //     Reads an element node with a string value.
        //
        // Rückgabewerte:
        //     The element value as a string.
        string ReadElementContentAsString();
        // Zusammenfassung:
        //     Reads the content, including markup, representing this node and all its
        //     children.
        //
        // Rückgabewerte:
        //     If the reader is positioned on an element or an attribute node, this method
        //     returns all the content, including markup, of the current node and all its
        //     children; otherwise, it returns an empty string.
        string ReadInnerXml();
        // Zusammenfassung:
        //     Reads the content, including markup, of the current node and all its children.
        //
        // Rückgabewerte:
        //     If the reader is positioned on an element or an attribute node, this method
        //     returns all the content, including markup, of the current node and all its
        //     children; otherwise, it returns an empty string.
        string ReadOuterXml();
        // Zusammenfassung:
        //     Advances the reader to the next matching element.
        //
        // Parameter:
        //   name:
        //     The qualified name of the element you wish to move to.
        //
        // Rückgabewerte:
        //     true if a matching element is found; otherwise false and the System.Xml.XmlReader
        //     is positioned on an End Of File.
        bool ReadToFollowing(string name);
        //
        // Zusammenfassung:
        //     Skips to the end tag of the current element.
        void Skip();	

    }
}
