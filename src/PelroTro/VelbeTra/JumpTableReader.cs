/*
 * Maps object type names to handlers that take an XmlReader. Add hides the base Add but only
 * forwards to it, so a duplicate name throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Sprungtabelle
    /// </summary>
    public sealed class JumpTableReader : Dictionary<String, Action<XmlReader>>
    {
        public JumpTableReader() : base()
        {
        }

        public new void Add(String objektart, Action<XmlReader> aktion)
        {
            base.Add(objektart, aktion);
        }
    }
}
