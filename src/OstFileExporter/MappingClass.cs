/*
 * Holds two settable strings, pairing an Excel column with a vCard column.
 */
using System;

namespace OstFileExporter
{
    public class MappingClass
    {
        public String ExcelColumn { get; set; }
        public String VCardColumn { get; set; }

    }
}
