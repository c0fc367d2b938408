/*
 * Editor kinds for a property. Many names after SpellCheck reuse earlier values, so several names
 * select the same editor; for example, TextEdit equals Text.
 */
using System;

namespace Wellevel.Framework.Attributes.Enum
{
    public enum RepositoryItem
    {
        Spinbox,
        Hyperlink,
        Memo,
        [Obsolete("RepositoryItem type wordt afgeleid van datatype ('Boolean'), enkel gebruiken indien men images wenst weer te geven.")]
        Checkbox,
        Time,
        Text,
        [Obsolete("RepositoryItem type wordt afgeleid van datatype ('DateTime')")]
        Date,
        [Obsolete("RepositoryItem type wordt afgeleid van datatype ('Enum')")]
        ImageCombo,
        CheckedCombo,
        Button,
        RTF,
        MultiCheckbox,
        Trackbar,
        PictureBox,
        /// <summary>
        /// None is not the zero member, so default(RepositoryItem) is Spinbox rather than None.
        /// </summary>
        None,
        DateTimePickerWithTimeEditor,
        CheckboxDisabled,
        LookupTreeList,
        MemoExEdit,
        SpellCheck,
        /// <summary>
        /// Every member from here is an alias, so comparing by value cannot tell MemoEdit from
        /// Memo, and ToString may give either name.
        /// </summary>
        MemoEdit = Memo,
        MyMemoEdit = Memo,
        RepositoryItemMemoEdit = Memo,
        TextEditMultiLine = Memo,
        NumberedMultilineTextEdit = Memo,
        MemoExEditorText = MemoExEdit,
        TextEdit = Text,
        HyperLink = Hyperlink,
        TextEditHyperLink = Hyperlink,
        TextEditLink = Hyperlink,
        LinkEdit = Hyperlink,
        TimeEdit = Time,
        RepositoryItemTimeEdit = Time,
        TimeSpanEdit = Time,
        MyImageComboBoxEdit = ImageCombo,
        Flags = CheckedCombo,
        FlagsComboBox = CheckedCombo,
        Number = Spinbox,
        SpinEdit = Spinbox
    }
}
