using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class DEMAT_SELRIVO_to_PROMEMORIA
{
  /// <summary>
  /// Emits one bordered table row per item element found two levels below context, then calls
  /// FillerRow once after all rows. NoteBlock writes into the first cell before it closes, and
  /// ExemptionCell writes into the row after the second cell, so both rely on output being
  /// positioned inside those elements when they are called.
  /// </summary>
  private static void ItemRows(XmlQueryRuntime runtime, XPathNavigator context, XPathNavigator intestazionePrescrizione, XPathNavigator tipo_impegnativa, XPathNavigator esenzione)
  {
    XmlQueryOutput output = runtime.Output;
    ElementContentIterator pipeSourceIterator = default(ElementContentIterator);
    // hasPipe only looks at the first matching child of context. When that child is missing, the
    // empty string is tested, so the result is "false".
    pipeSourceIterator.Create(context, runtime.GetAtomizedName(27), runtime.GetAtomizedName(1));
    // The flag is stored as the text "true" or "false", not as a boolean. Callees must compare its
    // string value.
    XPathNavigator hasPipe = runtime.TextRtfConstruction((XsltFunctions.Contains((!pipeSourceIterator.MoveNext() ? "" : pipeSourceIterator.Current.Value), "|") ? "true" : "false"), @"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl");
    ElementContentIterator countGroupIterator = default(ElementContentIterator);
    NodeKindContentIterator countElementIterator = default(NodeKindContentIterator);
    // The count takes every element child of every group, whatever its name. The row loop below
    // visits only children with name 22, so the two numbers can differ if a group has other
    // elements.
    int count = 0;
    countGroupIterator.Create(context, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
    while (countGroupIterator.MoveNext())
    {
      countElementIterator.Create(countGroupIterator.Current, XPathNodeType.Element);
      while (countElementIterator.MoveNext())
      {
        ++count;
      }
    }
    XPathNavigator rowCount = runtime.TextRtfConstruction(XsltConvert.ToString(XsltConvert.ToDouble(count)), @"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl");
    // Filler height is (8 - rows) * 22.7 and gets the unit "pt". This matches the fixed 22.7pt row
    // height below, so rows plus filler take the height of eight rows. For example, 3 rows give 5
    // * 22.7 = 113.5pt. With more than 8 rows the value becomes negative. With 8 rows it is "0pt".
    XPathNavigator fillerHeight = runtime.TextRtfConstruction(XsltConvert.ToString((8 - XsltConvert.ToDouble(rowCount.Value)) * 22.7) + "pt", @"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl");
    // Iterator structs are declared once and re-created through Create for each row, so no state
    // carries over from the previous row.
    ElementContentIterator groupIterator = default(ElementContentIterator);
    ElementContentIterator rowIterator = default(ElementContentIterator);
    ElementContentIterator secondaryCodeCheckIterator = default(ElementContentIterator);
    ElementContentIterator secondaryCodeIterator = default(ElementContentIterator);
    ElementContentIterator primaryCodeCheckIterator = default(ElementContentIterator);
    ElementContentIterator primaryCodeIterator = default(ElementContentIterator);
    ElementContentIterator primaryCodeValueIterator = default(ElementContentIterator);
    ElementContentIterator primaryExtraCheckIterator = default(ElementContentIterator);
    ElementContentIterator primaryExtraIterator = default(ElementContentIterator);
    ElementContentIterator noteIterator = default(ElementContentIterator);
    ElementContentIterator flagIterator = default(ElementContentIterator);
    ElementContentIterator typeIterator = default(ElementContentIterator);
    ElementContentIterator secondaryDescriptionIterator = default(ElementContentIterator);
    ElementContentIterator primaryDescriptionIterator = default(ElementContentIterator);
    ElementContentIterator secondaryPresenceIterator = default(ElementContentIterator);
    ElementContentIterator flaggedDescriptionIterator = default(ElementContentIterator);
    StringConcat combined = default(StringConcat);
    ElementContentIterator combinedPrimaryDescriptionIterator = default(ElementContentIterator);
    ElementContentIterator combinedSecondaryDescriptionIterator = default(ElementContentIterator);
    ElementContentIterator otherDescriptionIterator = default(ElementContentIterator);
    ElementContentIterator secondCellIterator = default(ElementContentIterator);
    // This is the same group and element axis that the count loop used, so each row here is also
    // counted in rowCount.
    groupIterator.Create(context, runtime.GetAtomizedName(21), runtime.GetAtomizedName(1));
    while (groupIterator.MoveNext())
    {
      rowIterator.Create(groupIterator.Current, runtime.GetAtomizedName(22), runtime.GetAtomizedName(1));
      while (rowIterator.MoveNext())
      {
        // secondaryLabel is built in its own result tree fragment. output is swapped to that
        // fragment until EndRtfConstruction restores it.
        runtime.StartRtfConstruction(@"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl", out output);
        // The code is wrapped in parentheses only when some child 28 is non-empty. The text
        // written is the first child 28, which may itself be empty if a later one was the
        // non-empty one.
        bool hasSecondaryCode = false;
        secondaryCodeCheckIterator.Create(rowIterator.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
        while (secondaryCodeCheckIterator.MoveNext())
        {
          if (!string.Equals(secondaryCodeCheckIterator.Current.Value, ""))
          {
            hasSecondaryCode = true;
            break;
          }
        }
        if (hasSecondaryCode)
        {
          secondaryCodeIterator.Create(rowIterator.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
          output.WriteStringUnchecked("(" + (!secondaryCodeIterator.MoveNext() ? "" : secondaryCodeIterator.Current.Value) + ")");
        }
        XPathNavigator secondaryLabel = runtime.EndRtfConstruction(out output);
        runtime.StartRtfConstruction(@"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl", out output);
        // For type F, the primary code is shown in parentheses like the secondary one. For every
        // other type, it is shown bare and followed by " (extra) ", using element 30, when that is
        // non-empty.
        if (string.Equals(tipo_impegnativa.Value, @"F"))
        {
          bool hasPrimaryCode = false;
          primaryCodeCheckIterator.Create(rowIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
          while (primaryCodeCheckIterator.MoveNext())
          {
            if (!string.Equals(primaryCodeCheckIterator.Current.Value, ""))
            {
              hasPrimaryCode = true;
              break;
            }
          }
          if (hasPrimaryCode)
          {
            primaryCodeIterator.Create(rowIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
            output.WriteStringUnchecked("(" + (!primaryCodeIterator.MoveNext() ? "" : primaryCodeIterator.Current.Value) + ")");
          }
        }
        else
        {
          primaryCodeValueIterator.Create(rowIterator.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
          output.WriteStringUnchecked(!primaryCodeValueIterator.MoveNext() ? "" : primaryCodeValueIterator.Current.Value);
          bool hasPrimaryExtra = false;
          primaryExtraCheckIterator.Create(rowIterator.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1));
          while (primaryExtraCheckIterator.MoveNext())
          {
            if (!string.Equals(primaryExtraCheckIterator.Current.Value, ""))
            {
              hasPrimaryExtra = true;
              break;
            }
          }
          if (hasPrimaryExtra)
          {
            primaryExtraIterator.Create(rowIterator.Current, runtime.GetAtomizedName(30), runtime.GetAtomizedName(1));
            // The leading and trailing spaces belong to the label. Callers that add their own
            // separator get a double space.
            output.WriteStringUnchecked(" (" + (!primaryExtraIterator.MoveNext() ? "" : primaryExtraIterator.Current.Value) + ") ");
          }
        }
        XPathNavigator primaryLabel = runtime.EndRtfConstruction(out output);
        noteIterator.Create(rowIterator.Current, runtime.GetAtomizedName(31), runtime.GetAtomizedName(1));
        // noteCode is the text between the first "#" and the first "^" of the first child 31. If
        // "^" is absent, substring-before yields "", so the code is empty. If "#" is absent,
        // substring-after yields "" as well.
        XPathNavigator noteCode = runtime.TextRtfConstruction(XsltFunctions.SubstringAfter(XsltFunctions.SubstringBefore((!noteIterator.MoveNext() ? "" : noteIterator.Current.Value), @"^"), @"#"), @"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl");
        // The note suffix is only shown for non-F rows, at the end of the description. For F rows
        // it is computed and passed to NoteBlock and ExemptionCell but not written here.
        XPathNavigator noteSuffix = runtime.TextRtfConstruction((string.Equals(noteCode.Value, "") ? @"" : " (" + noteCode.Value + ")"), @"file:///c:/My_Projects_GIT/millecommons/Eu.Teltaza.MilleCommons.Utility/Sources/DEMAT_SELRIVO_to_PROMEMORIA.xsl");
        // The namespace declarations carry over from the stylesheet's literal result elements.
        // Removing them changes the serialized output, not the layout.
        output.WriteStartElement("fo", "table-row", @"http://www.w3.org/1999/XSL/Format");
        output.WriteNamespaceDeclaration("st1", @"urn:schemas-microsoft-com:office:smarttags");
        output.WriteNamespaceDeclaration("svg", @"http://www.w3.org/2000/svg");
        output.WriteNamespaceDeclaration("rx", @"http://www.renderx.com/XSL/Extensions");
        output.WriteNamespaceDeclaration("o", @"urn:schemas-microsoft-com:office:office");
        output.WriteNamespaceDeclaration("v", @"urn:schemas-microsoft-com:vml");
        output.WriteNamespaceDeclaration("wx", @"http://schemas.microsoft.com/office/word/2003/auxHint");
        output.WriteNamespaceDeclaration("aml", @"http://schemas.microsoft.com/aml/2001/core");
        output.WriteNamespaceDeclaration("w10", @"urn:schemas-microsoft-com:office:word");
        output.WriteNamespaceDeclaration("dt", @"uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
        output.WriteNamespaceDeclaration("w", @"http://schemas.microsoft.com/office/word/2003/wordml");
        // The 22.7pt row height must stay in step with the factor in fillerHeight, or the table no
        // longer totals eight rows.
        output.WriteStartAttributeUnchecked("height");
        output.WriteStringUnchecked(@"22.7pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElement("fo", "table-cell", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("display-align");
        output.WriteStringUnchecked(@"center");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-top");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-left");
        output.WriteStringUnchecked(@"5.4pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-bottom");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-right");
        output.WriteStringUnchecked(@"5.4pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fo", "block", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("space-after");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("space-after.conditionality");
        output.WriteStringUnchecked(@"retain");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("line-height");
        // The same line height, font and size are repeated in the second cell's block. Change both
        // together so the two cells stay aligned.
        output.WriteStringUnchecked(@"1.3190500000000002");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("font-family");
        output.WriteStringUnchecked(@"Helvetica");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("font-size");
        output.WriteStringUnchecked(@"9pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("language");
        output.WriteStringUnchecked(@"IT");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fo", "inline", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("font-size");
        output.WriteStringUnchecked(@"9pt");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // A zero-length leader keeps the inline from being empty when the description text is
        // empty, so the line box and row height are preserved.
        output.WriteStartElementUnchecked("fo", "leader", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("leader-length");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("fo", "leader", @"http://www.w3.org/1999/XSL/Format");
        {
          XmlQueryOutput rowOutput = output;
          string rowText;
          // Description choice. For type F with flag 32 = "1", the primary label and primary
          // description are used, plus " - " with the secondary label and secondary description
          // when a secondary code exists. For F without the flag, the primary pair is used when
          // element 33 is "MA", otherwise the secondary pair. For other types, it is primary label
          // " - " primary description followed by the note suffix.
          if (string.Equals(tipo_impegnativa.Value, @"F"))
          {
            bool isFlagged = false;
            flagIterator.Create(rowIterator.Current, runtime.GetAtomizedName(32), runtime.GetAtomizedName(1));
            while (flagIterator.MoveNext())
            {
              // Only the exact string "1" sets the flag. Values such as "true" or " 1" do not.
              if (string.Equals(flagIterator.Current.Value, "1"))
              {
                isFlagged = true;
                break;
              }
            }
            if (isFlagged)
            {
              bool hasSecondary = false;
              secondaryPresenceIterator.Create(rowIterator.Current, runtime.GetAtomizedName(28), runtime.GetAtomizedName(1));
              while (secondaryPresenceIterator.MoveNext())
              {
                if (!string.Equals(secondaryPresenceIterator.Current.Value, ""))
                {
                  hasSecondary = true;
                  break;
                }
              }
              if (hasSecondary)
              {
                // The StringConcat is shared across rows, so it must be cleared before reuse or
                // text from the previous row would stay at the front.
                combined.Clear();
                combined.Concat(primaryLabel.Value);
                combined.Concat(" ");
                combinedPrimaryDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
                combined.Concat(!combinedPrimaryDescriptionIterator.MoveNext() ? "" : combinedPrimaryDescriptionIterator.Current.Value);
                combined.Concat(" - ");
                combined.Concat(secondaryLabel.Value);
                combined.Concat(" ");
                combinedSecondaryDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(34), runtime.GetAtomizedName(1));
                combined.Concat(!combinedSecondaryDescriptionIterator.MoveNext() ? "" : combinedSecondaryDescriptionIterator.Current.Value);
                rowText = combined.GetResult();
              }
              else
              {
                flaggedDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
                rowText = primaryLabel.Value + " " + (!flaggedDescriptionIterator.MoveNext() ? "" : flaggedDescriptionIterator.Current.Value);
              }
            }
            else
            {
              bool isMa = false;
              typeIterator.Create(rowIterator.Current, runtime.GetAtomizedName(33), runtime.GetAtomizedName(1));
              while (typeIterator.MoveNext())
              {
                if (string.Equals(typeIterator.Current.Value, "MA"))
                {
                  isMa = true;
                  break;
                }
              }
              if (isMa)
              {
                primaryDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
                rowText = primaryLabel.Value + " " + (!primaryDescriptionIterator.MoveNext() ? "" : primaryDescriptionIterator.Current.Value);
              }
              else
              {
                secondaryDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(34), runtime.GetAtomizedName(1));
                rowText = secondaryLabel.Value + " " + (!secondaryDescriptionIterator.MoveNext() ? "" : secondaryDescriptionIterator.Current.Value);
              }
            }
          }
          else
          {
            otherDescriptionIterator.Create(rowIterator.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
            rowText = primaryLabel.Value + " - " + (!otherDescriptionIterator.MoveNext() ? "" : otherDescriptionIterator.Current.Value) + noteSuffix.Value;
          }
          rowOutput.WriteStringUnchecked(rowText);
        }
        output.WriteEndElementUnchecked("fo", "inline", @"http://www.w3.org/1999/XSL/Format");
        output.WriteEndElementUnchecked("fo", "block", @"http://www.w3.org/1999/XSL/Format");
        // NoteBlock runs after the first block closes but before its table-cell does. Its output
        // therefore lands inside the first cell.
        NoteBlock(runtime, rowIterator.Current, noteSuffix, noteCode, primaryLabel, secondaryLabel, fillerHeight, rowCount, hasPipe, esenzione, tipo_impegnativa, intestazionePrescrizione);
        // This closes the first table-cell. It is the untyped WriteEndElement because the cell was
        // opened with the checked WriteStartElement.
        output.WriteEndElement();
        output.WriteStartElementUnchecked("fo", "table-cell", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("padding-top");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-left");
        output.WriteStringUnchecked(@"5.4pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-bottom");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("padding-right");
        output.WriteStringUnchecked(@"5.4pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-bottom-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-top-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-left-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-style");
        output.WriteStringUnchecked(@"solid");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-color");
        output.WriteStringUnchecked(@"black");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("border-right-width");
        output.WriteStringUnchecked(@"0.5pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("display-align");
        output.WriteStringUnchecked(@"center");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fo", "block", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("space-after");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("space-after.conditionality");
        output.WriteStringUnchecked(@"retain");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("line-height");
        output.WriteStringUnchecked(@"1.3190500000000002");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("font-family");
        output.WriteStringUnchecked(@"Helvetica");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("font-size");
        output.WriteStringUnchecked(@"9pt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("language");
        output.WriteStringUnchecked(@"IT");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("text-align");
        output.WriteStringUnchecked(@"center");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fo", "inline", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("font-size");
        output.WriteStringUnchecked(@"9pt");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("fo", "leader", @"http://www.w3.org/1999/XSL/Format");
        output.WriteStartAttributeUnchecked("leader-length");
        output.WriteStringUnchecked(@"0pt");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("fo", "leader", @"http://www.w3.org/1999/XSL/Format");
        {
          XmlQueryOutput cellOutput = output;
          // The second cell shows the first child 23 of the row, or nothing when it is absent. The
          // leader still keeps the line height.
          secondCellIterator.Create(rowIterator.Current, runtime.GetAtomizedName(23), runtime.GetAtomizedName(1));
          cellOutput.WriteStringUnchecked(!secondCellIterator.MoveNext() ? "" : secondCellIterator.Current.Value);
        }
        output.WriteEndElementUnchecked("fo", "inline", @"http://www.w3.org/1999/XSL/Format");
        output.WriteEndElementUnchecked("fo", "block", @"http://www.w3.org/1999/XSL/Format");
        output.WriteEndElementUnchecked("fo", "table-cell", @"http://www.w3.org/1999/XSL/Format");
        // ExemptionCell runs after the second cell closes and before the row closes, so anything it
        // emits is added as further content of this row.
        ExemptionCell(runtime, rowIterator.Current, noteSuffix, noteCode, primaryLabel, secondaryLabel, fillerHeight, rowCount, hasPipe, esenzione, tipo_impegnativa, intestazionePrescrizione);
        // This closes the table-row opened at the start of the iteration.
        output.WriteEndElement();
      }
    }
    // FillerRow receives fillerHeight and rowCount after all rows are written, so any trailing
    // filler it emits follows the last item row.
    FillerRow(runtime, fillerHeight, rowCount, hasPipe, esenzione, tipo_impegnativa, intestazionePrescrizione);
  }
}
