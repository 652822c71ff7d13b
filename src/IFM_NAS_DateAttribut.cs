/*
 * Date attribute whose Wert is redeclared as DateTime, hiding the inherited Wert.
 */
using System;

public interface IFM_NAS_DateAttribut : IFM_NAS_StringAttribut
    {
    new DateTime Wert { get; set; }


    }
