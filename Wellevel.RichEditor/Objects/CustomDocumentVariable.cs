// Written from its caller (020 BriefwisselingLogic.GetDocumentVariables): a document variable the editor offers
// for a letter, with the records it reads its value from, or the RTF file that holds it.
using System.Collections.Generic;

namespace Wellevel.RichEditor.Objects
{
    public class CustomDocumentVariable
    {
        public List<object> DataSource { get; set; }
        public string VariableName { get; set; }
        public string VariableButtonName { get; set; }
        public string VariableRtfUrl { get; set; }
        public bool Rtf { get; set; }
        public bool MultiLanguage { get; set; }
    }
}
