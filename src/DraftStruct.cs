using System;
using System.Text;

namespace blacknotepad
{
    /// <summary>
    /// Структура описывающая временный файл, используемый для автосоохранения
    /// </summary>
    public struct DraftStruct
    {
        /// <summary>
        /// Дата и время сохранения
        /// </summary>
        public DateTime dateTime;
        /// <summary>
        /// Сохраняемый текст
        /// </summary>
        public string text;
        /// <summary>
        /// Имя файла, если был прикреплен
        /// </summary>
        public string fileName;
        /// <summary>
        /// Кодировка текста
        /// </summary>
        public Encoding encoding;
        /// <summary>
        /// Символ разрыва строки
        /// </summary>
        public NewLineEnum newLine;
        /// <summary>
        /// BOM (если есть)
        /// </summary>
        public string bom;
    }

    /// <summary>
    /// Each history entry takes one of these kinds: a new tab, a copy or a change. Values are
    /// numbered from zero in declared order, so reordering them changes any stored numeric value.
    /// </summary>
    public enum HistoryModeEnum
    {
        NewTab,
        Copy,
        Change
    }
}
