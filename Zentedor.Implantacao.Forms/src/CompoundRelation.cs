/*
 * Holds a list of RelationItem plus one TemplateItem and serializes them through ISerializable.
 * GetObjectData writes each property under a fixed key, and the private constructor reads the same
 * keys back.
 */
using Alvetia.Gaia.Utils;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms
{
  [Serializable()]
  public class CompoundRelation : ISerializable
  {
    public virtual List<RelationItem> Relations { get; set; }

    public virtual TemplateItem TemplateItens { get; set; }

    public CompoundRelation() { }

    // Deserialization constructor.
    private CompoundRelation(SerializationInfo info, StreamingContext ctxt)
    {
      // Keys and types here must match the ones written in GetObjectData; a missing key throws
      // SerializationException during deserialization.
      Relations = (List<RelationItem>)info.GetValue("Relations", typeof(List<RelationItem>));
      TemplateItens = (TemplateItem)info.GetValue("TemplateItens", typeof(TemplateItem));

    }

    //Serialization function.
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      info.AddValue("Relations", Relations);
      info.AddValue("TemplateItens", TemplateItens);
    }
  }
}
