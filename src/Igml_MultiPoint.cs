/*
 * Multi-point geometry whose members are held in a PointMembers list.
 */
using PelroTro;


public interface Igml_MultiPoint:Igml_
    {
    PointMembers pointMembers { get; }

    }
