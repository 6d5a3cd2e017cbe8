/*
 * Static helpers for a record editor. They convert between integers and big-endian bytes, search
 * for a four-byte marker, and size and checksum record lists. They also copy, insert and delete
 * rows selected in a DataGridView together with the BindingList behind it. The checksum keeps its
 * state in the shared static register: CRCCalc resets it and then feeds every byte through update,
 * so two checksums must not run at once. The row helpers treat a row's Index as its position in
 * the list, so the grid and the list must keep the same order and count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
namespace K1_PLUS_EDITOR
{
    static class Service
    {
        public static uint INITIAL_REGISTER_VALUE = 0xffffffff;
        public static uint register = INITIAL_REGISTER_VALUE; 
        /// <summary>
        /// Reverses ar in place, so the caller's array is left byte-swapped. On a little-endian
        /// host a 2-byte array reads as a big-endian UInt16, e.g. {0x01, 0x02} gives 258; any other
        /// length is read from its first four bytes.
        /// </summary>
        public static uint HexToInt(byte[] ar)
        {
            Array.Reverse(ar);
            if (ar.Length == 2) return BitConverter.ToUInt16(ar, 0);
            return BitConverter.ToUInt32(ar, 0);
        }
        /// <summary>
        /// On a little-endian host this gives big-endian bytes, e.g. 258 gives 00 00 01 02.
        /// </summary>
        public static byte[] IntToHex32(int nr)
        {
            byte[] int32 = BitConverter.GetBytes(nr);
            Array.Reverse(int32);
            return int32;
        }
        public static byte[] IntToHex16(UInt16 nr)
        {
            byte[] int16 = BitConverter.GetBytes(nr);
            Array.Reverse(int16);
            return int16;
        }
        /// <summary>
        /// Returns the first index at or after fromPos where the first four bytes of sign occur, or
        /// -1. The bound ar.Length - 3 keeps ar[i + 3] inside the array.
        /// </summary>
        public static int FindEnd(byte[] ar, int fromPos, byte[] sign)
        {
            for (int i = fromPos; i < ar.Length - 3; i++) if (ar[i] == sign[0] && ar[i + 1] == sign[1] && ar[i + 2] == sign[2] && ar[i + 3] == sign[3]) return i;
            return -1;
        }
        /// <summary>
        /// Total byte count of every record's recData; an empty list gives 0.
        /// </summary>
        public static int DataSize(System.ComponentModel.BindingList<ChannelS2> list)
        {
            int nr = 0;
            for (int i = 0; i < list.Count; i++) foreach (byte step in list[i].recData) nr++;
            return nr;
        }
        public static int DataSize(System.ComponentModel.BindingList<Satellite> list)
        {
            int nr = 0;
            for (int i = 0; i < list.Count; i++) foreach (byte step in list[i].recData) nr++;
            return nr;
        }
        /// <summary>
        /// idx_first becomes the first selected index, or -1 if none is selected; idx_last becomes
        /// the last, or 0. num_selected comes in as a threshold and leaves as the count of selected
        /// rows above it, e.g. rows 2, 3 and 5 with threshold 2 give 2.
        /// </summary>
        public static void FirstLast(DataGridView dgv, out int idx_first, out int idx_last, ref int num_selected)
        {
            idx_first = -1;
            idx_last = 0;
            int tmp = num_selected;
            num_selected = 0;
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Selected)
                {
                    if (idx_first == -1) idx_first = row.Index;
                    idx_last = row.Index;
                    if (row.Index > tmp) num_selected++;
                }
        }
        /// <summary>
        /// Inserting from the last item back to the first at one index leaves the items in their
        /// original order, starting at insert_to.
        /// </summary>
        public static void InsertSelected(List<ChannelS2> ListTmp, System.ComponentModel.BindingList<ChannelS2> list, int insert_to)
        {            
            for (int i = ListTmp.Count - 1; i >= 0; i--)
                list.Insert(insert_to, ListTmp[i]);            
        }
        /// <summary>
        /// listRows[i] must belong to ListTmp[i], as the out overload of CopySelected returns them,
        /// so that each grid row lands beside its item.
        /// </summary>
        public static void InsertSelected(List<ChannelS2> ListTmp, System.ComponentModel.BindingList<ChannelS2> list, int insert_to, DataGridView dgv, List<DataGridViewRow> listRows)
        {            
            for (int i = ListTmp.Count - 1; i >= 0; i--)
            {
                list.Insert(insert_to, ListTmp[i]);
                dgv.Rows.Insert(insert_to, listRows[i]);
            }
        }
        /// <summary>
        /// Collects the items at the selected rows' indexes, in grid order.
        /// </summary>
        public static List<ChannelS2> CopySelected(DataGridView dgv, System.ComponentModel.BindingList<ChannelS2> list)
        {
            List<ChannelS2> ListTmp = new List<ChannelS2>();
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Selected) ListTmp.Add(list[row.Index]);
            return ListTmp;
        }
        public static List<ChannelS2> CopySelected(DataGridView dgv, System.ComponentModel.BindingList<ChannelS2> list, out List<DataGridViewRow> listRows)
        {
            List<ChannelS2> ListTmp = new List<ChannelS2>();
            listRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Selected)
                {
                    ListTmp.Add(list[row.Index]);
                    listRows.Add(row);
                }
            return ListTmp;
        }
        public static List<Satellite> CopySelected(DataGridView dgv, System.ComponentModel.BindingList<Satellite> list)
        {
            List<Satellite> ListTmp = new List<Satellite>();
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Selected) ListTmp.Add(list[row.Index]);
            return ListTmp;
        }
        /// <summary>
        /// Walks from the end so that each removal leaves the indexes of rows still to be checked
        /// unchanged.
        /// </summary>
        public static void DeleteSelected(DataGridView dgv, System.ComponentModel.BindingList<ChannelS2> list)
        {
            for (int i = dgv.RowCount - 1; i >= 0; i--)
                if (dgv.Rows[i].Selected) list.RemoveAt(dgv.Rows[i].Index);
        }
        public static void DeleteSelectedRows(DataGridView dgv, System.ComponentModel.BindingList<ChannelS2> list)
        {
            // Which rows go is decided before any is removed: removing the current row can move
            // the selection to another row (as Mono's grid does).
            bool[] selected = new bool[dgv.RowCount];
            for (int i = 0; i < dgv.RowCount; i++) selected[i] = dgv.Rows[i].Selected;
            for (int i = dgv.RowCount - 1; i >= 0; i--)
                if (selected[i]) 
                {
                    list.RemoveAt(dgv.Rows[i].Index);
                    dgv.Rows.RemoveAt(i);
                }
        }
        public static void DeleteSelected(DataGridView dgv, System.ComponentModel.BindingList<Satellite> list)
        {
            for (int i = dgv.RowCount - 1; i >= 0; i--)
                if (dgv.Rows[i].Selected) list.RemoveAt(dgv.Rows[i].Index);
        }
        /// <summary>
        /// Selects num_selected consecutive rows from idx_first; zero or less selects none.
        /// </summary>
        internal static void SelectMoved(DataGridView dgv, int idx_first, int num_selected)
        {
            for (int i = idx_first; num_selected-- > 0; i++) dgv.Rows[i].Selected = true;
        }
        /// <summary>
        /// Feeds one byte into register, most significant bit first. Each of the eight shifts XORs
        /// in the polynomial when the bit shifted out was set.
        /// </summary>
        public static void update(byte value)
        {
            uint mask = 0x80000000;
            const uint POLYNOMIAL = 0x04C11DB7;
            register ^= ((uint)value << 24);
            for (int i = 0; i < 8; i++)
            {
                if ((register & mask) != 0) register = (register << 1) ^ POLYNOMIAL;
                else register <<= 1;
            }
        }
        /// <summary>
        /// CRC-32 with polynomial 0x04C11DB7, all-ones start and no final XOR. It covers header
        /// bytes 8 to 15, so header needs at least 16 bytes, then each record in list order. The
        /// result is returned big-endian.
        /// </summary>
        public static byte[] CRCCalc(byte[] header, System.ComponentModel.BindingList<ChannelS2> list)
        {
            register = INITIAL_REGISTER_VALUE;
            for (int i = 8; i < 16; i++) update(header[i]);
            for (int i = 0; i < list.Count; i++) foreach (byte step in list[i].recData) update(step);
            return IntToHex32((int)register);
        }
        public static byte[] CRCCalc(byte[] header, System.ComponentModel.BindingList<Satellite> list)
        {
            register = INITIAL_REGISTER_VALUE;
            for (int i = 8; i < 16; i++) update(header[i]);
            for (int i = 0; i < list.Count; i++) foreach (byte step in list[i].recData) update(step);
            return IntToHex32((int)register);
        }
    }
}
