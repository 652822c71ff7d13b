using System; 
 namespace PelroTro { 
    // Zusammenfassung:
    //     Specifies the type of node, as specified in the document object model.
    public enum XmlNodeType
    {
    		// Zusammenfassung:
        //     An attribute.
        Attribute,
        
        //
        // Zusammenfassung:
        //     A comment.
        Comment,
        
        //
        // Zusammenfassung:
        //     An element.
        Element,
        
        //
        // Zusammenfassung:
        //     An end element.
        EndElement,
        
        //
        // Zusammenfassung:
        //     Returned when the reader reaches the end of the expanded entity's replacement
        //     text, when processing an entity reference.
        EndEntity,
        
        //
        // Zusammenfassung:
        //     An entity reference.
        Entity,
        
        // Zusammenfassung:
        //     This is returned by the reader if a Read method has not been
        //     called.
        None,
        
        //
        // Zusammenfassung:
        //     White space in a Mixed content model. White space in Mixed content is defined
        //     as being one or more occurrences of the characters #x20, #x9, #xD, #xA.
        SignificantWhitespace,
        
        //
        // Zusammenfassung:
        //     A text node.
        Text,
        //
        // Zusammenfassung:
        //     White space between markup.
        Whitespace,
    }
}
