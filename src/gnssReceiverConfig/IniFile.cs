/*
 * Plain-text settings file in INI format: [section] headers followed by key=value lines. Every
 * call reads the file anew and Write and DeleteSection write it back whole.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace gnssReceiverConfig
{
    public class IniFile
    {
        /// <summary>
        /// Fixed at construction; every public call opens this path anew, so changes made to the
        /// file between calls are picked up.
        /// </summary>
        private string path;

        public IniFile(string iniPath)
        {
            path = iniPath;
        }
        //-------------------------------------------------------------------
        private List<string> readLines()
        {
            // A missing file yields an empty list, so a read returns "" and the first Write
            // creates the file with just the new section.
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path));
            }
            return lines;
        }
        //-------------------------------------------------------------------
        // Ищет строки секции: возвращает индекс заголовка (-1, если секции нет) и в end - индекс
        // первой строки после секции
        private int findSection(List<string> lines, string section, out int end)
        {
            int start = -1;
            // End defaults to the line count, so the last section in the file runs to the end of
            // the file.
            end = lines.Count;

            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Once a match is found, the next header of any name ends the section, so with
                    // two sections of the same name only the first is used.
                    if (start >= 0)
                    {
                        end = i;
                        break;
                    }
                    // The header name is trimmed and compared ignoring case, so "[ Main ]" matches
                    // "main".
                    if (string.Compare(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        start = i;
                    }
                }
            }
            return start;
        }
        //-------------------------------------------------------------------
        private int findKey(List<string> lines, int start, int end, string key)
        {
            // Lines without '=' or starting with '=' (eq is 0) never match, so blank and comment
            // lines are skipped.
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if ((eq > 0) && (string.Compare(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    return i;
                }
            }
            return -1;
        }
        //-------------------------------------------------------------------
        public void Write(string section, string key, string value)
        {
            List<string> lines = readLines();
            int end;
            int start = findSection(lines, section, out end);

            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int keyLine = findKey(lines, start, end, key);
                if (keyLine >= 0)
                {
                    // The line is rebuilt with the key spelling passed in, not the spelling found
                    // in the file.
                    lines[keyLine] = key + "=" + value;
                }
                else
                {
                    // Inserting at end puts the key after any trailing blank lines of the section,
                    // right before the next header.
                    lines.Insert(end, key + "=" + value);
                }
            }
            File.WriteAllLines(path, lines.ToArray());
        }
        //-------------------------------------------------------------------
        public string ReadINI(string section, string key)
        {
            List<string> lines = readLines();
            int end;
            int start = findSection(lines, section, out end);

            if (start >= 0)
            {
                int keyLine = findKey(lines, start, end, key);
                if (keyLine >= 0)
                {
                    // The value is everything after the first '=', trimmed: "a = b=c" gives "b=c".
                    return lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
                }
            }
            // Нет файла, секции или ключа
            return "";
        }
        //-------------------------------------------------------------------
        public void DeleteSection(string section)
        {
            List<string> lines = readLines();
            int end;
            int start = findSection(lines, section, out end);

            if (start >= 0)
            {
                // Removes the header and every line up to the next header, including blank and
                // comment lines; an absent section leaves the file untouched.
                lines.RemoveRange(start, end - start);
                File.WriteAllLines(path, lines.ToArray());
            }
        }
    }
}
