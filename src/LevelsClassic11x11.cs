/*
 * Builds the starting node layout for one of thirty fixed levels on an 11-by-11 grid of
 * NodeController objects. GetMatrixByLevel picks a hard-coded table by level number. It calls
 * Initialice on each listed cell of the caller's grid, passing that node's numbers and the grid
 * size. The returned controllers are gathered into a new array whose length is the node count of
 * that level. The grid belongs to the caller and this class keeps no fields, so the method needs
 * no instance, and an unrecognized level number yields null.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares no fields and no instance methods; the layout tables are
/// reached only through the static method below.
/// </summary>
public class LevelsClassic11x11 : MonoBehaviour
{
	 /// <summary>
	 /// Selects the table for idLevel, fills a fresh array from it and returns it, or returns null
	 /// for any value outside 0 to 29, negative values included, because the switch has no default
	 /// branch. Each entry indexes the grid as nodes[a, b] and calls Initialice with the slot
	 /// number first, then b, then a, so the two coordinates reach Initialice in the opposite order
	 /// to the subscript. Both subscripts run from 0 to 10 across the tables, so nodes must be at
	 /// least 11 by 11, or the indexing throws IndexOutOfRangeException. gridSize is forwarded
	 /// unchanged to every call.
	 /// </summary>
	 public static NodeController[] GetMatrixByLevel(int idLevel, NodeController[, ] nodes, float gridSize)
    {
        // Stays null unless one of the cases below assigns it; that null is what the method
        // returns for an unknown level.
        NodeController[] nodesOut = null;

        // Within each case, the array length must agree with the entries that follow it. A slot
        // that no entry writes stays null in the result, and an entry whose slot is past the
        // length throws IndexOutOfRangeException. Cells of nodes that a level does not list are
        // not touched by this method.
        switch (idLevel)
        {
            // After the slot and the two coordinates, each entry passes five integers. In every
            // entry of level 0, the first of the five equals the sum of the other four. For
            // example, nodesOut[0] passes 8 with 2, 0, 4, 2, and nodesOut[2] passes 4 with 0, 0,
            // 4, 0. Nothing in this method checks that relation; Initialice receives the numbers
            // exactly as written.
            case 0:

                // Level 0 has 25 nodes, written to slots 0 through 24, so no slot is left null.
                nodesOut = new NodeController[25];

                // Worked trace of the argument order: the cell is nodes[8, 5], and Initialice gets
                // slot 0, then 5, then 8, then the five integers, then gridSize. Whatever
                // Initialice returns is what ends up in slot 0.
                nodesOut[0] = nodes[8, 5].Initialice(0, 5, 8, 8, 2, 0, 4, 2, gridSize);
                nodesOut[1] = nodes[4, 9].Initialice(1, 9, 4, 8, 0, 4, 4, 0, gridSize);
                nodesOut[2] = nodes[3, 10].Initialice(2, 10, 3, 4, 0, 0, 4, 0, gridSize);
                nodesOut[3] = nodes[1, 3].Initialice(3, 3, 1, 6, 0, 1, 3, 2, gridSize);
                nodesOut[4] = nodes[2, 10].Initialice(4, 10, 2, 7, 1, 0, 6, 0, gridSize);
                // A cell on the edge of the grid, with first subscript 0; here the five integers
                // are 7 with 0, 0, 1, 6, and 0 + 0 + 1 + 6 = 7.
                nodesOut[5] = nodes[0, 1].Initialice(5, 1, 0, 7, 0, 0, 1, 6, gridSize);
                nodesOut[6] = nodes[5, 0].Initialice(6, 0, 5, 7, 3, 0, 0, 4, gridSize);
                nodesOut[7] = nodes[10, 2].Initialice(7, 2, 10, 3, 1, 0, 2, 0, gridSize);
                nodesOut[8] = nodes[9, 10].Initialice(8, 10, 9, 4, 1, 1, 2, 0, gridSize);
                nodesOut[9] = nodes[6, 4].Initialice(9, 4, 6, 5, 0, 1, 4, 0, gridSize);
                nodesOut[10] = nodes[7, 8].Initialice(10, 8, 7, 3, 1, 1, 1, 0, gridSize);
                nodesOut[11] = nodes[7, 2].Initialice(11, 2, 7, 3, 0, 0, 2, 1, gridSize);
                nodesOut[12] = nodes[10, 7].Initialice(12, 7, 10, 3, 1, 0, 0, 2, gridSize);
                nodesOut[13] = nodes[1, 8].Initialice(13, 8, 1, 2, 1, 0, 0, 1, gridSize);
                nodesOut[14] = nodes[7, 10].Initialice(14, 10, 7, 3, 3, 0, 0, 0, gridSize);
                nodesOut[15] = nodes[5, 7].Initialice(15, 7, 5, 4, 0, 1, 2, 1, gridSize);
                nodesOut[16] = nodes[9, 3].Initialice(16, 3, 9, 1, 0, 0, 0, 1, gridSize);
                nodesOut[17] = nodes[9, 0].Initialice(17, 0, 9, 2, 1, 0, 0, 1, gridSize);
                nodesOut[18] = nodes[10, 4].Initialice(18, 4, 10, 2, 0, 0, 1, 1, gridSize);
                nodesOut[19] = nodes[0, 9].Initialice(19, 9, 0, 1, 0, 0, 0, 1, gridSize);
                nodesOut[20] = nodes[4, 1].Initialice(20, 1, 4, 5, 2, 0, 0, 3, gridSize);
                nodesOut[21] = nodes[1, 6].Initialice(21, 6, 1, 1, 0, 0, 0, 1, gridSize);
                nodesOut[22] = nodes[3, 2].Initialice(22, 2, 3, 4, 1, 0, 0, 3, gridSize);
                nodesOut[23] = nodes[7, 6].Initialice(23, 6, 7, 1, 1, 0, 0, 0, gridSize);
                // Last entry of level 0; its slot, 24, is the array length minus one, which is why
                // the allocation above is 25.
                nodesOut[24] = nodes[9, 6].Initialice(24, 6, 9, 2, 0, 1, 1, 0, gridSize);
                break;
            // Level 1 keeps the relation seen in level 0 in the entries traced here: nodesOut[1]
            // passes 9 with 1, 0, 4, 4, since 1 + 0 + 4 + 4 = 9, and nodesOut[16] passes 1 with 0,
            // 0, 0, 1.
            case 1:

                // Level 1 has 22 nodes, written to slots 0 through 21.
                nodesOut = new NodeController[22];
                nodesOut[0] = nodes[2, 10].Initialice(0, 10, 2, 7, 2, 5, 0, 0, gridSize);
                nodesOut[1] = nodes[6, 4].Initialice(1, 4, 6, 9, 1, 0, 4, 4, gridSize);
                nodesOut[2] = nodes[2, 5].Initialice(2, 5, 2, 5, 0, 2, 3, 0, gridSize);
                nodesOut[3] = nodes[0, 8].Initialice(3, 8, 0, 8, 0, 2, 6, 0, gridSize);
                nodesOut[4] = nodes[7, 8].Initialice(4, 8, 7, 6, 0, 3, 3, 0, gridSize);
                nodesOut[5] = nodes[5, 6].Initialice(5, 6, 5, 7, 4, 0, 1, 2, gridSize);
                nodesOut[6] = nodes[10, 7].Initialice(6, 7, 10, 5, 0, 0, 5, 0, gridSize);
                nodesOut[7] = nodes[3, 9].Initialice(7, 9, 3, 5, 0, 4, 1, 0, gridSize);
                nodesOut[8] = nodes[9, 6].Initialice(8, 6, 9, 3, 0, 0, 3, 0, gridSize);
                nodesOut[9] = nodes[4, 0].Initialice(9, 0, 4, 7, 4, 0, 0, 3, gridSize);
                nodesOut[10] = nodes[1, 1].Initialice(10, 1, 1, 7, 1, 2, 0, 4, gridSize);
                nodesOut[11] = nodes[7, 0].Initialice(11, 0, 7, 6, 0, 3, 0, 3, gridSize);
                nodesOut[12] = nodes[8, 9].Initialice(12, 9, 8, 2, 0, 2, 0, 0, gridSize);
                nodesOut[13] = nodes[5, 2].Initialice(13, 2, 5, 3, 0, 0, 2, 1, gridSize);
                nodesOut[14] = nodes[8, 7].Initialice(14, 7, 8, 2, 0, 1, 1, 0, gridSize);
                nodesOut[15] = nodes[3, 4].Initialice(15, 4, 3, 3, 0, 1, 2, 0, gridSize);
                nodesOut[16] = nodes[4, 7].Initialice(16, 7, 4, 1, 0, 0, 0, 1, gridSize);
                nodesOut[17] = nodes[1, 9].Initialice(17, 9, 1, 2, 1, 1, 0, 0, gridSize);
                nodesOut[18] = nodes[2, 7].Initialice(18, 7, 2, 2, 1, 1, 0, 0, gridSize);
                // nodes[10, 10] uses the largest subscript on both axes, which only works if the
                // grid has at least 11 entries in each dimension; the five integers are 2 with 2,
                // 0, 0, 0.
                nodesOut[19] = nodes[10, 10].Initialice(19, 10, 10, 2, 2, 0, 0, 0, gridSize);
                nodesOut[20] = nodes[8, 4].Initialice(20, 4, 8, 5, 1, 0, 3, 1, gridSize);
                nodesOut[21] = nodes[9, 1].Initialice(21, 1, 9, 2, 0, 1, 0, 1, gridSize);
                break;
            // Level 2 has the fewest nodes of all the levels here. It also carries some of the
            // larger first values: nodesOut[3] passes 14 with 5, 2, 7, 0, and nodesOut[2] passes
            // 11 with 0, 2, 8, 1, each equal to the sum of its last four.
            case 2:

                // Seventeen slots, 0 through 16; the blank lines between pairs of entries do not
                // affect the result.
                nodesOut = new NodeController[17];

                nodesOut[0] = nodes[9, 3].Initialice(0, 3, 9, 9, 0, 1, 3, 5, gridSize);
                nodesOut[1] = nodes[5, 0].Initialice(1, 0, 5, 8, 1, 3, 0, 4, gridSize);

                nodesOut[2] = nodes[1, 9].Initialice(2, 9, 1, 11, 0, 2, 8, 1, gridSize);
                nodesOut[3] = nodes[7, 10].Initialice(3, 10, 7, 14, 5, 2, 7, 0, gridSize);

                nodesOut[4] = nodes[3, 7].Initialice(4, 7, 3, 4, 0, 0, 4, 0, gridSize);
                nodesOut[5] = nodes[6, 8].Initialice(5, 8, 6, 3, 0, 0, 3, 0, gridSize);

                // nodesOut[6] puts most of its total in the last of the four numbers: 10 with 2,
                // 0, 0, 8, and 2 + 0 + 0 + 8 = 10.
                nodesOut[6] = nodes[8, 1].Initialice(6, 1, 8, 10, 2, 0, 0, 8, gridSize);
                nodesOut[7] = nodes[10, 9].Initialice(7, 9, 10, 7, 1, 0, 5, 1, gridSize);

                nodesOut[8] = nodes[4, 8].Initialice(8, 8, 4, 9, 2, 0, 6, 1, gridSize);
                nodesOut[9] = nodes[0, 6].Initialice(9, 6, 0, 6, 0, 0, 2, 4, gridSize);

                nodesOut[10] = nodes[2, 5].Initialice(10, 5, 2, 5, 0, 0, 3, 2, gridSize);
                nodesOut[11] = nodes[10, 0].Initialice(11, 0, 10, 2, 0, 0, 0, 2, gridSize);

                nodesOut[12] = nodes[5, 9].Initialice(12, 9, 5, 5, 0, 1, 4, 0, gridSize);
                nodesOut[13] = nodes[2, 0].Initialice(13, 0, 2, 2, 1, 0, 0, 1, gridSize);

                nodesOut[14] = nodes[0, 2].Initialice(14, 2, 0, 3, 0, 0, 2, 1, gridSize);
                nodesOut[15] = nodes[3, 1].Initialice(15, 1, 3, 3, 0, 1, 1, 1, gridSize);

                nodesOut[16] = nodes[6, 2].Initialice(16, 2, 6, 3, 0, 1, 0, 2, gridSize);
                break;
            // Level 3 has two nodes whose first value is 12. nodesOut[0] passes 0, 10, 2, 0 and
            // nodesOut[2] passes 1, 8, 0, 3, and both groups add up to 12.
            case 3:

                // Level 3 has 21 nodes, written to slots 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[0, 6].Initialice(0, 6, 0, 12, 0, 10, 2, 0, gridSize);
                nodesOut[1] = nodes[3, 3].Initialice(1, 3, 3, 8, 0, 6, 0, 2, gridSize);

                nodesOut[2] = nodes[2, 2].Initialice(2, 2, 2, 12, 1, 8, 0, 3, gridSize);
                nodesOut[3] = nodes[2, 8].Initialice(3, 8, 2, 7, 0, 4, 1, 2, gridSize);

                nodesOut[4] = nodes[4, 0].Initialice(4, 0, 4, 8, 1, 6, 0, 1, gridSize);
                nodesOut[5] = nodes[9, 7].Initialice(5, 7, 9, 5, 1, 1, 0, 3, gridSize);

                nodesOut[6] = nodes[5, 5].Initialice(6, 5, 5, 5, 0, 4, 1, 0, gridSize);
                nodesOut[7] = nodes[6, 10].Initialice(7, 10, 6, 4, 2, 1, 1, 0, gridSize);

                nodesOut[8] = nodes[0, 1].Initialice(8, 1, 0, 6, 0, 3, 1, 2, gridSize);
                nodesOut[9] = nodes[0, 8].Initialice(9, 8, 0, 3, 0, 0, 1, 2, gridSize);

                nodesOut[10] = nodes[10, 4].Initialice(10, 4, 10, 6, 4, 0, 1, 1, gridSize);
                nodesOut[11] = nodes[7, 7].Initialice(11, 7, 7, 6, 4, 0, 0, 2, gridSize);

                nodesOut[12] = nodes[1, 5].Initialice(12, 5, 1, 2, 0, 0, 2, 0, gridSize);
                nodesOut[13] = nodes[1, 10].Initialice(13, 10, 1, 3, 0, 0, 3, 0, gridSize);

                nodesOut[14] = nodes[3, 9].Initialice(14, 9, 3, 3, 0, 2, 0, 1, gridSize);
                nodesOut[15] = nodes[10, 9].Initialice(15, 9, 10, 2, 0, 0, 1, 1, gridSize);

                nodesOut[16] = nodes[4, 4].Initialice(16, 4, 4, 1, 0, 0, 0, 1, gridSize);

                // nodes[1, 0] sits on the edge where the second subscript is 0; it passes 1 with
                // 0, 1, 0, 0.
                nodesOut[17] = nodes[1, 0].Initialice(17, 0, 1, 1, 0, 1, 0, 0, gridSize);
                nodesOut[18] = nodes[10, 1].Initialice(18, 1, 10, 2, 2, 0, 0, 0, gridSize);

                nodesOut[19] = nodes[7, 1].Initialice(19, 1, 7, 2, 2, 0, 0, 0, gridSize);
                nodesOut[20] = nodes[8, 9].Initialice(20, 9, 8, 2, 0, 0, 1, 1, gridSize);
                break;
            // Level 4 has 24 nodes. Its largest first value is in nodesOut[1], which passes 12
            // with 4, 2, 6, 0, and 4 + 2 + 6 + 0 = 12.
            case 4:

                // Twenty-four slots, 0 through 23.
                nodesOut = new NodeController[24];

                nodesOut[0] = nodes[9, 9].Initialice(0, 9, 9, 9, 0, 1, 8, 0, gridSize);
                nodesOut[1] = nodes[4, 10].Initialice(1, 10, 4, 12, 4, 2, 6, 0, gridSize);

                nodesOut[2] = nodes[7, 1].Initialice(2, 1, 7, 5, 2, 0, 0, 3, gridSize);
                nodesOut[3] = nodes[2, 3].Initialice(3, 3, 2, 7, 0, 2, 0, 5, gridSize);

                nodesOut[4] = nodes[0, 1].Initialice(4, 1, 0, 9, 0, 4, 1, 4, gridSize);
                nodesOut[5] = nodes[8, 10].Initialice(5, 10, 8, 6, 1, 2, 3, 0, gridSize);

                nodesOut[6] = nodes[6, 6].Initialice(6, 6, 6, 5, 0, 0, 2, 3, gridSize);
                nodesOut[7] = nodes[1, 2].Initialice(7, 2, 1, 7, 0, 2, 0, 5, gridSize);

                nodesOut[8] = nodes[10, 5].Initialice(8, 5, 10, 4, 0, 0, 1, 3, gridSize);
                nodesOut[9] = nodes[5, 2].Initialice(9, 2, 5, 6, 1, 0, 0, 5, gridSize);

                nodesOut[10] = nodes[3, 9].Initialice(10, 9, 3, 5, 2, 0, 3, 0, gridSize);
                nodesOut[11] = nodes[7, 5].Initialice(11, 5, 7, 3, 0, 1, 0, 2, gridSize);

                nodesOut[12] = nodes[0, 8].Initialice(12, 8, 0, 4, 0, 1, 2, 1, gridSize);
                nodesOut[13] = nodes[8, 3].Initialice(13, 3, 8, 1, 0, 0, 0, 1, gridSize);

                nodesOut[14] = nodes[3, 0].Initialice(14, 0, 3, 3, 2, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[6, 0].Initialice(15, 0, 6, 2, 1, 1, 0, 0, gridSize);

                nodesOut[16] = nodes[7, 9].Initialice(16, 9, 7, 1, 0, 0, 1, 0, gridSize);
                nodesOut[17] = nodes[5, 9].Initialice(17, 9, 5, 1, 0, 0, 1, 0, gridSize);

                nodesOut[18] = nodes[3, 5].Initialice(18, 5, 3, 1, 0, 0, 1, 0, gridSize);
                nodesOut[19] = nodes[8, 0].Initialice(19, 0, 8, 2, 0, 0, 0, 2, gridSize);

                // This entry passes zero for all five integers, so the sum relation still holds as
                // 0 = 0 + 0 + 0 + 0. The cell is still initialized and included in the returned
                // array like any other.
                nodesOut[20] = nodes[8, 6].Initialice(20, 6, 8, 0, 0, 0, 0, 0, gridSize);
                nodesOut[21] = nodes[10, 0].Initialice(21, 0, 10, 2, 1, 0, 0, 1, gridSize);

                nodesOut[22] = nodes[10, 3].Initialice(22, 3, 10, 1, 0, 0, 1, 0, gridSize);
                nodesOut[23] = nodes[6, 3].Initialice(23, 3, 6, 1, 0, 0, 1, 0, gridSize);
                break;
            // Level 5 has 25 nodes. nodesOut[0] passes 10 with 6, 0, 3, 1, which add up to 10.
            case 5:

                // Twenty-five slots, 0 through 24.
                nodesOut = new NodeController[25];

                nodesOut[0] = nodes[10, 4].Initialice(0, 4, 10, 10, 6, 0, 3, 1, gridSize);
                nodesOut[1] = nodes[4, 6].Initialice(1, 6, 4, 4, 0, 0, 0, 4, gridSize);

                nodesOut[2] = nodes[7, 0].Initialice(2, 0, 7, 7, 4, 0, 0, 3, gridSize);
                nodesOut[3] = nodes[7, 7].Initialice(3, 7, 7, 5, 0, 1, 1, 3, gridSize);

                nodesOut[4] = nodes[2, 1].Initialice(4, 1, 2, 7, 1, 3, 0, 3, gridSize);
                nodesOut[5] = nodes[1, 10].Initialice(5, 10, 1, 4, 1, 2, 1, 0, gridSize);

                nodesOut[6] = nodes[9, 6].Initialice(6, 6, 9, 5, 1, 0, 1, 3, gridSize);
                nodesOut[7] = nodes[0, 7].Initialice(7, 7, 0, 6, 0, 1, 3, 2, gridSize);

                nodesOut[8] = nodes[5, 9].Initialice(8, 9, 5, 4, 0, 1, 3, 0, gridSize);
                nodesOut[9] = nodes[9, 0].Initialice(9, 0, 9, 5, 1, 1, 0, 3, gridSize);

                // The far corner, nodes[10, 10], passes 4 with 0, 0, 4, 0. The opposite corner
                // nodes[0, 0] below, in slot 13, passes 3 with 0, 2, 0, 1.
                nodesOut[10] = nodes[10, 10].Initialice(10, 10, 10, 4, 0, 0, 4, 0, gridSize);
                nodesOut[11] = nodes[6, 2].Initialice(11, 2, 6, 5, 3, 0, 1, 1, gridSize);

                nodesOut[12] = nodes[8, 10].Initialice(12, 10, 8, 3, 0, 1, 2, 0, gridSize);
                nodesOut[13] = nodes[0, 0].Initialice(13, 0, 0, 3, 0, 2, 0, 1, gridSize);

                nodesOut[14] = nodes[2, 8].Initialice(14, 8, 2, 4, 1, 1, 2, 0, gridSize);
                nodesOut[15] = nodes[1, 5].Initialice(15, 5, 1, 2, 0, 1, 0, 1, gridSize);

                nodesOut[16] = nodes[5, 3].Initialice(16, 3, 5, 2, 2, 0, 0, 0, gridSize);
                nodesOut[17] = nodes[6, 8].Initialice(17, 8, 6, 2, 0, 0, 2, 0, gridSize);

                nodesOut[18] = nodes[8, 3].Initialice(18, 3, 8, 2, 0, 0, 2, 0, gridSize);
                nodesOut[19] = nodes[1, 3].Initialice(19, 3, 1, 2, 1, 0, 0, 1, gridSize);

                nodesOut[20] = nodes[6, 10].Initialice(20, 10, 6, 1, 1, 0, 0, 0, gridSize);
                nodesOut[21] = nodes[3, 9].Initialice(21, 9, 3, 1, 1, 0, 0, 0, gridSize);

                nodesOut[22] = nodes[0, 2].Initialice(22, 2, 0, 1, 0, 1, 0, 0, gridSize);
                nodesOut[23] = nodes[8, 5].Initialice(23, 5, 8, 2, 2, 0, 0, 0, gridSize);

                // Slot 24 is written last and fills the final index of the 25-slot array; it
                // passes 5 with 0, 2, 1, 2.
                nodesOut[24] = nodes[3, 5].Initialice(24, 5, 3, 5, 0, 2, 1, 2, gridSize);

                break;
            // Level 6 has 24 nodes, two of which pass zero for all five integers (slots 20 and
            // 21). nodesOut[0] passes 10 with 0, 2, 1, 7, and 0 + 2 + 1 + 7 = 10.
            case 6:

                // Twenty-four slots, 0 through 23.
                nodesOut = new NodeController[24];

                nodesOut[0] = nodes[7, 2].Initialice(0, 2, 7, 10, 0, 2, 1, 7, gridSize);
                nodesOut[1] = nodes[6, 7].Initialice(1, 7, 6, 7, 6, 0, 0, 1, gridSize);

                nodesOut[2] = nodes[1, 1].Initialice(2, 1, 1, 9, 1, 3, 0, 5, gridSize);
                nodesOut[3] = nodes[9, 9].Initialice(3, 9, 9, 8, 0, 1, 6, 1, gridSize);

                nodesOut[4] = nodes[8, 4].Initialice(4, 4, 8, 6, 0, 0, 1, 5, gridSize);
                nodesOut[5] = nodes[5, 4].Initialice(5, 4, 5, 9, 3, 1, 3, 2, gridSize);

                nodesOut[6] = nodes[0, 10].Initialice(6, 10, 0, 4, 0, 4, 0, 0, gridSize);
                nodesOut[7] = nodes[10, 6].Initialice(7, 6, 10, 4, 0, 0, 2, 2, gridSize);
                nodesOut[8] = nodes[0, 8].Initialice(8, 8, 0, 5, 0, 4, 0, 1, gridSize);
                nodesOut[9] = nodes[5, 9].Initialice(9, 9, 5, 6, 4, 0, 1, 1, gridSize);

                nodesOut[10] = nodes[0, 6].Initialice(10, 6, 0, 2, 0, 0, 2, 0, gridSize);
                nodesOut[11] = nodes[6, 0].Initialice(11, 0, 6, 7, 1, 3, 0, 3, gridSize);

                nodesOut[12] = nodes[10, 1].Initialice(12, 1, 10, 5, 2, 0, 1, 2, gridSize);
                nodesOut[13] = nodes[4, 3].Initialice(13, 3, 4, 3, 2, 0, 1, 0, gridSize);

                nodesOut[14] = nodes[3, 5].Initialice(14, 5, 3, 2, 1, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[3, 0].Initialice(15, 0, 3, 1, 0, 1, 0, 0, gridSize);

                nodesOut[16] = nodes[6, 5].Initialice(16, 5, 6, 1, 0, 0, 0, 1, gridSize);
                nodesOut[17] = nodes[4, 6].Initialice(17, 6, 4, 2, 2, 0, 0, 0, gridSize);

                nodesOut[18] = nodes[0, 2].Initialice(18, 2, 0, 1, 0, 0, 0, 1, gridSize);
                nodesOut[19] = nodes[6, 10].Initialice(19, 10, 6, 2, 0, 1, 1, 0, gridSize);

                // nodes[8, 10] and, on the next line, nodes[10, 10] both pass five zeros. Their
                // slots are still written, so the array has no null gap.
                nodesOut[20] = nodes[8, 10].Initialice(20, 10, 8, 0, 0, 0, 0, 0, gridSize);
                nodesOut[21] = nodes[10, 10].Initialice(21, 10, 10, 0, 0, 0, 0, 0, gridSize);

                nodesOut[22] = nodes[3, 2].Initialice(22, 2, 3, 1, 1, 0, 0, 0, gridSize);
                nodesOut[23] = nodes[0, 0].Initialice(23, 0, 0, 2, 0, 2, 0, 0, gridSize);
                break;
            // Level 7 has 23 nodes. nodesOut[3] passes 9 with 3, 0, 1, 5, which add up to 9.
            case 7:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[1, 6].Initialice(0, 6, 1, 8, 0, 0, 6, 2, gridSize);
                // nodes[9, 0] has its whole total in the last of the four numbers: 7 with 0, 0, 0,
                // 7.
                nodesOut[1] = nodes[9, 0].Initialice(1, 0, 9, 7, 0, 0, 0, 7, gridSize);

                nodesOut[2] = nodes[4, 10].Initialice(2, 10, 4, 7, 4, 2, 1, 0, gridSize);
                nodesOut[3] = nodes[5, 4].Initialice(3, 4, 5, 9, 3, 0, 1, 5, gridSize);

                nodesOut[4] = nodes[8, 2].Initialice(4, 2, 8, 8, 0, 0, 2, 6, gridSize);
                nodesOut[5] = nodes[6, 1].Initialice(5, 1, 6, 8, 4, 1, 0, 3, gridSize);

                nodesOut[6] = nodes[10, 6].Initialice(6, 6, 10, 5, 0, 0, 2, 3, gridSize);
                nodesOut[7] = nodes[7, 5].Initialice(7, 5, 7, 7, 1, 0, 3, 3, gridSize);

                nodesOut[8] = nodes[5, 0].Initialice(8, 0, 5, 3, 3, 0, 0, 0, gridSize);
                nodesOut[9] = nodes[3, 5].Initialice(9, 5, 3, 4, 0, 0, 0, 4, gridSize);

                nodesOut[10] = nodes[2, 7].Initialice(10, 7, 2, 4, 0, 0, 2, 2, gridSize);
                nodesOut[11] = nodes[4, 6].Initialice(11, 6, 4, 1, 0, 0, 1, 0, gridSize);

                nodesOut[12] = nodes[5, 2].Initialice(12, 2, 5, 1, 1, 0, 0, 0, gridSize);
                nodesOut[13] = nodes[10, 3].Initialice(13, 3, 10, 3, 0, 0, 3, 0, gridSize);

                nodesOut[14] = nodes[0, 1].Initialice(14, 1, 0, 1, 0, 0, 1, 0, gridSize);
                nodesOut[15] = nodes[4, 8].Initialice(15, 8, 4, 1, 0, 0, 1, 0, gridSize);

                nodesOut[16] = nodes[7, 0].Initialice(16, 0, 7, 1, 1, 0, 0, 0, gridSize);
                nodesOut[17] = nodes[3, 2].Initialice(17, 2, 3, 1, 1, 0, 0, 0, gridSize);

                nodesOut[18] = nodes[0, 2].Initialice(18, 2, 0, 3, 0, 0, 0, 3, gridSize);
                nodesOut[19] = nodes[0, 9].Initialice(19, 9, 0, 4, 0, 1, 3, 0, gridSize);

                nodesOut[20] = nodes[2, 3].Initialice(20, 3, 2, 2, 0, 2, 0, 0, gridSize);
                nodesOut[21] = nodes[6, 9].Initialice(21, 9, 6, 5, 0, 2, 3, 0, gridSize);

                // Slot 22 is the last index of the 23-slot array for level 7; it passes 5 with 2,
                // 1, 2, 0.
                nodesOut[22] = nodes[9, 10].Initialice(22, 10, 9, 5, 2, 1, 2, 0, gridSize);
                break;
            // Level 8 has 25 nodes. nodesOut[5] passes 11 with 0, 4, 0, 7, and 0 + 4 + 0 + 7 = 11.
            case 8:

                // Twenty-five slots, 0 through 24.
                nodesOut = new NodeController[25];

                nodesOut[0] = nodes[5, 9].Initialice(0, 9, 5, 8, 0, 5, 3, 0, gridSize);

                nodesOut[1] = nodes[3, 3].Initialice(1, 3, 3, 7, 1, 0, 0, 6, gridSize);
                nodesOut[2] = nodes[1, 2].Initialice(2, 2, 1, 7, 0, 2, 2, 3, gridSize);

                nodesOut[3] = nodes[0, 10].Initialice(3, 10, 0, 6, 0, 0, 6, 0, gridSize);
                nodesOut[4] = nodes[8, 7].Initialice(4, 7, 8, 6, 0, 2, 4, 0, gridSize);

                nodesOut[5] = nodes[6, 0].Initialice(5, 0, 6, 11, 0, 4, 0, 7, gridSize);
                nodesOut[6] = nodes[2, 10].Initialice(6, 10, 2, 3, 1, 0, 2, 0, gridSize);

                nodesOut[7] = nodes[10, 2].Initialice(7, 2, 10, 4, 3, 0, 1, 0, gridSize);
                nodesOut[8] = nodes[4, 1].Initialice(8, 1, 4, 6, 2, 1, 0, 3, gridSize);

                nodesOut[9] = nodes[7, 4].Initialice(9, 4, 7, 4, 0, 0, 1, 3, gridSize);
                nodesOut[10] = nodes[10, 3].Initialice(10, 3, 10, 3, 1, 0, 0, 2, gridSize);

                nodesOut[11] = nodes[7, 8].Initialice(11, 8, 7, 4, 1, 3, 0, 0, gridSize);
                nodesOut[12] = nodes[4, 5].Initialice(12, 5, 4, 2, 0, 0, 0, 2, gridSize);

                nodesOut[13] = nodes[0, 0].Initialice(13, 0, 0, 2, 0, 0, 0, 2, gridSize);
                nodesOut[14] = nodes[8, 10].Initialice(14, 10, 8, 2, 2, 0, 0, 0, gridSize);

                nodesOut[15] = nodes[3, 0].Initialice(15, 0, 3, 3, 1, 2, 0, 0, gridSize);
                nodesOut[16] = nodes[7, 1].Initialice(16, 1, 7, 2, 0, 2, 0, 0, gridSize);

                nodesOut[17] = nodes[9, 10].Initialice(17, 10, 9, 1, 0, 1, 0, 0, gridSize);
                nodesOut[18] = nodes[9, 6].Initialice(18, 6, 9, 3, 0, 1, 2, 0, gridSize);

                // nodes[0, 3] passes five zeros; it is initialized and stored in slot 19 like the
                // other entries.
                nodesOut[19] = nodes[0, 3].Initialice(19, 3, 0, 0, 0, 0, 0, 0, gridSize);

                nodesOut[20] = nodes[4, 8].Initialice(20, 8, 4, 1, 0, 0, 0, 1, gridSize);
                nodesOut[21] = nodes[4, 10].Initialice(21, 10, 4, 2, 1, 1, 0, 0, gridSize);

                nodesOut[22] = nodes[2, 4].Initialice(22, 4, 2, 2, 0, 0, 0, 2, gridSize);
                nodesOut[23] = nodes[5, 3].Initialice(23, 3, 5, 3, 0, 0, 1, 2, gridSize);

                // Final entry of level 8, in slot 24; it passes 4 with 0, 1, 1, 2.
                nodesOut[24] = nodes[1, 7].Initialice(24, 7, 1, 4, 0, 1, 1, 2, gridSize);
                break;
            // Level 9 has the most nodes of all the levels here, 26. nodesOut[2] passes 9 with 1,
            // 2, 6, 0, which add up to 9.
            case 9:

                // Twenty-six slots, 0 through 25.
                nodesOut = new NodeController[26];

                nodesOut[0] = nodes[8, 10].Initialice(0, 10, 8, 5, 0, 0, 5, 0, gridSize);
                nodesOut[1] = nodes[6, 1].Initialice(1, 1, 6, 7, 3, 2, 1, 1, gridSize);

                nodesOut[2] = nodes[1, 7].Initialice(2, 7, 1, 9, 1, 2, 6, 0, gridSize);
                nodesOut[3] = nodes[5, 5].Initialice(3, 5, 5, 6, 2, 0, 0, 4, gridSize);

                nodesOut[4] = nodes[7, 4].Initialice(4, 4, 7, 7, 1, 0, 0, 6, gridSize);
                nodesOut[5] = nodes[10, 3].Initialice(5, 3, 10, 7, 2, 0, 3, 2, gridSize);

                nodesOut[6] = nodes[2, 2].Initialice(6, 2, 2, 5, 0, 3, 1, 1, gridSize);
                nodesOut[7] = nodes[1, 10].Initialice(7, 10, 1, 2, 1, 0, 1, 0, gridSize);

                nodesOut[8] = nodes[9, 6].Initialice(8, 6, 9, 3, 0, 1, 0, 2, gridSize);
                nodesOut[9] = nodes[3, 3].Initialice(9, 3, 3, 3, 0, 3, 0, 0, gridSize);

                nodesOut[10] = nodes[4, 8].Initialice(10, 8, 4, 3, 0, 0, 2, 1, gridSize);
                nodesOut[11] = nodes[2, 4].Initialice(11, 4, 2, 3, 0, 3, 0, 0, gridSize);

                nodesOut[12] = nodes[2, 10].Initialice(12, 10, 2, 1, 0, 0, 1, 0, gridSize);
                nodesOut[13] = nodes[10, 9].Initialice(13, 9, 10, 3, 1, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[4, 0].Initialice(14, 0, 4, 3, 2, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[0, 2].Initialice(15, 2, 0, 4, 0, 0, 0, 4, gridSize);

                nodesOut[16] = nodes[2, 6].Initialice(16, 6, 2, 2, 0, 1, 1, 0, gridSize);
                nodesOut[17] = nodes[3, 10].Initialice(17, 10, 3, 4, 0, 3, 1, 0, gridSize);

                nodesOut[18] = nodes[9, 4].Initialice(18, 4, 9, 2, 1, 0, 0, 1, gridSize);
                nodesOut[19] = nodes[7, 2].Initialice(19, 2, 7, 2, 0, 1, 0, 1, gridSize);

                nodesOut[20] = nodes[9, 2].Initialice(20, 2, 9, 1, 0, 0, 1, 0, gridSize);
                nodesOut[21] = nodes[0, 0].Initialice(21, 0, 0, 2, 0, 1, 0, 1, gridSize);

                nodesOut[22] = nodes[10, 10].Initialice(22, 10, 10, 1, 1, 0, 0, 0, gridSize);
                nodesOut[23] = nodes[0, 8].Initialice(23, 8, 0, 4, 0, 3, 0, 1, gridSize);

                nodesOut[24] = nodes[6, 9].Initialice(24, 9, 6, 4, 0, 0, 4, 0, gridSize);
                // Slot 25 is the last index of the 26-slot array; nodes[7, 0] passes 2 with 0, 2,
                // 0, 0.
                nodesOut[25] = nodes[7, 0].Initialice(25, 0, 7, 2, 0, 2, 0, 0, gridSize);
                break;
            // Level 10 has 21 nodes. nodesOut[0] passes 10 with 1, 9, 0, 0, and nodesOut[9] passes
            // 8 with 0, 3, 0, 5, each equal to its sum.
            case 10:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[1, 8].Initialice(0, 8, 1, 10, 1, 9, 0, 0, gridSize);
                nodesOut[1] = nodes[2, 4].Initialice(1, 4, 2, 9, 0, 6, 0, 3, gridSize);

                nodesOut[2] = nodes[9, 2].Initialice(2, 2, 9, 7, 2, 0, 2, 3, gridSize);
                // nodes[0, 1] puts its whole total of 8 in the second of the four numbers: 0, 8,
                // 0, 0.
                nodesOut[3] = nodes[0, 1].Initialice(3, 1, 0, 8, 0, 8, 0, 0, gridSize);

                nodesOut[4] = nodes[9, 9].Initialice(4, 9, 9, 5, 4, 1, 0, 0, gridSize);
                nodesOut[5] = nodes[4, 3].Initialice(5, 3, 4, 6, 1, 4, 1, 0, gridSize);

                nodesOut[6] = nodes[8, 0].Initialice(6, 0, 8, 4, 4, 0, 0, 0, gridSize);
                nodesOut[7] = nodes[10, 0].Initialice(7, 0, 10, 4, 0, 0, 0, 4, gridSize);

                nodesOut[8] = nodes[5, 7].Initialice(8, 7, 5, 5, 1, 4, 0, 0, gridSize);
                nodesOut[9] = nodes[0, 2].Initialice(9, 2, 0, 8, 0, 3, 0, 5, gridSize);

                nodesOut[10] = nodes[8, 6].Initialice(10, 6, 8, 5, 4, 1, 0, 0, gridSize);
                nodesOut[11] = nodes[3, 5].Initialice(11, 5, 3, 4, 0, 2, 0, 2, gridSize);

                nodesOut[12] = nodes[1, 6].Initialice(12, 6, 1, 2, 0, 0, 1, 1, gridSize);
                nodesOut[13] = nodes[10, 7].Initialice(13, 7, 10, 2, 0, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[7, 5].Initialice(14, 5, 7, 2, 1, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[1, 3].Initialice(15, 3, 1, 2, 0, 1, 0, 1, gridSize);

                nodesOut[16] = nodes[1, 0].Initialice(16, 0, 1, 3, 1, 2, 0, 0, gridSize);
                nodesOut[17] = nodes[5, 2].Initialice(17, 2, 5, 1, 0, 1, 0, 0, gridSize);

                nodesOut[18] = nodes[0, 9].Initialice(18, 9, 0, 4, 0, 3, 0, 1, gridSize);
                nodesOut[19] = nodes[10, 10].Initialice(19, 10, 10, 4, 4, 0, 0, 0, gridSize);

                // Slot 20 closes the 21-slot array; it passes 5 with 3, 1, 1, 0.
                nodesOut[20] = nodes[4, 10].Initialice(20, 10, 4, 5, 3, 1, 1, 0, gridSize);
                break;
            // Level 11 has 20 nodes. nodesOut[1] passes 13 with 3, 3, 7, 0, and 3 + 3 + 7 + 0 =
            // 13.
            case 11:

                // Twenty slots, 0 through 19.
                nodesOut = new NodeController[20];

                // The corner nodes[0, 0] is the first entry here; it passes 7 with 0, 6, 0, 1.
                nodesOut[0] = nodes[0, 0].Initialice(0, 0, 0, 7, 0, 6, 0, 1, gridSize);
                nodesOut[1] = nodes[3, 10].Initialice(1, 10, 3, 13, 3, 3, 7, 0, gridSize);

                nodesOut[2] = nodes[6, 1].Initialice(2, 1, 6, 7, 2, 1, 0, 4, gridSize);
                nodesOut[3] = nodes[7, 9].Initialice(3, 9, 7, 6, 3, 0, 3, 0, gridSize);

                nodesOut[4] = nodes[0, 2].Initialice(4, 2, 0, 7, 0, 1, 0, 6, gridSize);
                nodesOut[5] = nodes[4, 8].Initialice(5, 8, 4, 3, 0, 1, 2, 0, gridSize);

                nodesOut[6] = nodes[8, 10].Initialice(6, 10, 8, 6, 1, 1, 4, 0, gridSize);
                nodesOut[7] = nodes[10, 3].Initialice(7, 3, 10, 4, 0, 0, 0, 4, gridSize);

                nodesOut[8] = nodes[2, 4].Initialice(8, 4, 2, 5, 0, 0, 1, 4, gridSize);
                nodesOut[9] = nodes[5, 5].Initialice(9, 5, 5, 4, 0, 0, 3, 1, gridSize);

                nodesOut[10] = nodes[1, 9].Initialice(10, 9, 1, 8, 1, 1, 6, 0, gridSize);
                nodesOut[11] = nodes[8, 1].Initialice(11, 1, 8, 3, 0, 0, 0, 3, gridSize);

                nodesOut[12] = nodes[10, 1].Initialice(12, 1, 10, 1, 0, 0, 0, 1, gridSize);
                nodesOut[13] = nodes[2, 1].Initialice(13, 1, 2, 3, 1, 1, 0, 1, gridSize);

                nodesOut[14] = nodes[10, 10].Initialice(14, 10, 10, 1, 0, 0, 1, 0, gridSize);
                nodesOut[15] = nodes[6, 7].Initialice(15, 7, 6, 3, 1, 0, 1, 1, gridSize);

                nodesOut[16] = nodes[4, 2].Initialice(16, 2, 4, 4, 1, 0, 0, 3, gridSize);
                nodesOut[17] = nodes[9, 0].Initialice(17, 0, 9, 7, 2, 1, 0, 4, gridSize);

                nodesOut[18] = nodes[7, 5].Initialice(18, 5, 7, 5, 0, 2, 3, 0, gridSize);
                // Last entry of level 11, in slot 19; it passes 4 with 0, 1, 2, 1.
                nodesOut[19] = nodes[9, 8].Initialice(19, 8, 9, 4, 0, 1, 2, 1, gridSize);
                break;
            // Level 12 has 23 nodes, including one all-zero entry in slot 19. nodesOut[1] passes 9
            // with 4, 3, 1, 1, and nodesOut[3] passes 9 with 3, 1, 0, 5.
            case 12:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[9, 7].Initialice(0, 7, 9, 3, 2, 0, 0, 1, gridSize);
                nodesOut[1] = nodes[5, 2].Initialice(1, 2, 5, 9, 4, 3, 1, 1, gridSize);

                nodesOut[2] = nodes[1, 9].Initialice(2, 9, 1, 8, 1, 4, 2, 1, gridSize);
                nodesOut[3] = nodes[9, 1].Initialice(3, 1, 9, 9, 3, 1, 0, 5, gridSize);

                nodesOut[4] = nodes[10, 9].Initialice(4, 9, 10, 7, 4, 0, 2, 1, gridSize);
                nodesOut[5] = nodes[5, 0].Initialice(5, 0, 5, 4, 1, 3, 0, 0, gridSize);

                nodesOut[6] = nodes[7, 10].Initialice(6, 10, 7, 7, 5, 2, 0, 0, gridSize);
                nodesOut[7] = nodes[4, 4].Initialice(7, 4, 4, 7, 3, 2, 1, 1, gridSize);

                nodesOut[8] = nodes[8, 6].Initialice(8, 6, 8, 4, 1, 0, 3, 0, gridSize);
                nodesOut[9] = nodes[4, 8].Initialice(9, 8, 4, 3, 2, 1, 0, 0, gridSize);

                nodesOut[10] = nodes[0, 3].Initialice(10, 3, 0, 5, 0, 3, 1, 1, gridSize);
                nodesOut[11] = nodes[7, 3].Initialice(11, 3, 7, 3, 1, 0, 0, 2, gridSize);

                nodesOut[12] = nodes[4, 6].Initialice(12, 6, 4, 4, 3, 1, 0, 0, gridSize);
                nodesOut[13] = nodes[10, 6].Initialice(13, 6, 10, 2, 0, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[1, 0].Initialice(14, 0, 1, 3, 1, 2, 0, 0, gridSize);
                nodesOut[15] = nodes[7, 8].Initialice(15, 8, 7, 1, 0, 1, 0, 0, gridSize);

                nodesOut[16] = nodes[0, 1].Initialice(16, 1, 0, 4, 0, 4, 0, 0, gridSize);
                nodesOut[17] = nodes[10, 3].Initialice(17, 3, 10, 1, 0, 0, 1, 0, gridSize);

                nodesOut[18] = nodes[0, 5].Initialice(18, 5, 0, 6, 0, 3, 0, 3, gridSize);
                // nodes[0, 10], a corner cell, passes five zeros here.
                nodesOut[19] = nodes[0, 10].Initialice(19, 10, 0, 0, 0, 0, 0, 0, gridSize);

                nodesOut[20] = nodes[10, 0].Initialice(20, 0, 10, 1, 1, 0, 0, 0, gridSize);
                nodesOut[21] = nodes[2, 7].Initialice(21, 7, 2, 3, 0, 3, 0, 0, gridSize);

                nodesOut[22] = nodes[6, 5].Initialice(22, 5, 6, 4, 1, 0, 0, 3, gridSize);
                break;
            // Level 13 has 23 nodes. nodesOut[0] at nodes[4, 4] passes 12 with 2, 2, 4, 4, and all
            // four numbers are non-zero.
            case 13:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[4, 4].Initialice(0, 4, 4, 12, 2, 2, 4, 4, gridSize);
                nodesOut[1] = nodes[1, 7].Initialice(1, 7, 1, 7, 1, 0, 3, 3, gridSize);

                nodesOut[2] = nodes[9, 7].Initialice(2, 7, 9, 7, 2, 1, 2, 2, gridSize);
                nodesOut[3] = nodes[0, 3].Initialice(3, 3, 0, 5, 0, 2, 0, 3, gridSize);

                nodesOut[4] = nodes[8, 10].Initialice(4, 10, 8, 4, 1, 1, 2, 0, gridSize);
                nodesOut[5] = nodes[6, 0].Initialice(5, 0, 6, 4, 0, 4, 0, 0, gridSize);

                nodesOut[6] = nodes[8, 2].Initialice(6, 2, 8, 3, 1, 1, 0, 1, gridSize);
                nodesOut[7] = nodes[6, 1].Initialice(7, 1, 6, 4, 0, 3, 0, 1, gridSize);

                nodesOut[8] = nodes[3, 1].Initialice(8, 1, 3, 5, 3, 0, 0, 2, gridSize);
                nodesOut[9] = nodes[2, 6].Initialice(9, 6, 2, 5, 0, 0, 1, 4, gridSize);

                nodesOut[10] = nodes[3, 9].Initialice(10, 9, 3, 6, 0, 3, 2, 1, gridSize);
                nodesOut[11] = nodes[5, 5].Initialice(11, 5, 5, 6, 0, 3, 0, 3, gridSize);

                nodesOut[12] = nodes[2, 0].Initialice(12, 0, 2, 3, 2, 1, 0, 0, gridSize);
                nodesOut[13] = nodes[10, 10].Initialice(13, 10, 10, 2, 0, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[3, 5].Initialice(14, 5, 3, 1, 0, 0, 0, 1, gridSize);
                nodesOut[15] = nodes[7, 8].Initialice(15, 8, 7, 2, 1, 0, 0, 1, gridSize);

                nodesOut[16] = nodes[1, 2].Initialice(16, 2, 1, 2, 1, 1, 0, 0, gridSize);
                nodesOut[17] = nodes[0, 8].Initialice(17, 8, 0, 2, 0, 0, 0, 2, gridSize);

                nodesOut[18] = nodes[5, 10].Initialice(18, 10, 5, 2, 1, 1, 0, 0, gridSize);
                nodesOut[19] = nodes[10, 3].Initialice(19, 3, 10, 6, 1, 0, 2, 3, gridSize);

                nodesOut[20] = nodes[5, 3].Initialice(20, 3, 5, 5, 0, 2, 3, 0, gridSize);
                nodesOut[21] = nodes[9, 4].Initialice(21, 4, 9, 2, 2, 0, 0, 0, gridSize);

                // Slot 22 closes the 23-slot array; it passes 3 with 0, 2, 0, 1.
                nodesOut[22] = nodes[6, 6].Initialice(22, 6, 6, 3, 0, 2, 0, 1, gridSize);
                break;
            // Level 14 has 22 nodes. nodesOut[1] passes 11 with 7, 0, 3, 1, and nodesOut[12]
            // passes 7 with 5, 1, 1, 0, each equal to its sum.
            case 14:

                // Twenty-two slots, 0 through 21.
                nodesOut = new NodeController[22];

                nodesOut[0] = nodes[9, 8].Initialice(0, 8, 9, 9, 1, 1, 7, 0, gridSize);
                nodesOut[1] = nodes[8, 6].Initialice(1, 6, 8, 11, 7, 0, 3, 1, gridSize);

                nodesOut[2] = nodes[5, 1].Initialice(2, 1, 5, 9, 4, 3, 1, 1, gridSize);
                nodesOut[3] = nodes[7, 7].Initialice(3, 7, 7, 3, 2, 0, 0, 1, gridSize);

                nodesOut[4] = nodes[0, 2].Initialice(4, 2, 0, 5, 0, 4, 0, 1, gridSize);
                nodesOut[5] = nodes[1, 8].Initialice(5, 8, 1, 5, 1, 2, 0, 2, gridSize);

                nodesOut[6] = nodes[6, 10].Initialice(6, 10, 6, 8, 4, 4, 0, 0, gridSize);
                nodesOut[7] = nodes[10, 5].Initialice(7, 5, 10, 6, 0, 0, 4, 2, gridSize);

                nodesOut[8] = nodes[4, 9].Initialice(8, 9, 4, 4, 2, 2, 0, 0, gridSize);
                nodesOut[9] = nodes[1, 4].Initialice(9, 4, 1, 3, 1, 1, 1, 0, gridSize);

                nodesOut[10] = nodes[0, 0].Initialice(10, 0, 0, 3, 0, 2, 0, 1, gridSize);
                nodesOut[11] = nodes[4, 4].Initialice(11, 4, 4, 2, 0, 1, 1, 0, gridSize);

                nodesOut[12] = nodes[6, 5].Initialice(12, 5, 6, 7, 5, 1, 1, 0, gridSize);
                nodesOut[13] = nodes[9, 0].Initialice(13, 0, 9, 4, 3, 1, 0, 0, gridSize);

                nodesOut[14] = nodes[6, 2].Initialice(14, 2, 6, 2, 0, 2, 0, 0, gridSize);
                nodesOut[15] = nodes[3, 3].Initialice(15, 3, 3, 2, 1, 0, 0, 1, gridSize);

                nodesOut[16] = nodes[5, 8].Initialice(16, 8, 5, 2, 1, 1, 0, 0, gridSize);
                nodesOut[17] = nodes[7, 3].Initialice(17, 3, 7, 3, 2, 0, 0, 1, gridSize);

                nodesOut[18] = nodes[0, 10].Initialice(18, 10, 0, 1, 0, 0, 1, 0, gridSize);
                nodesOut[19] = nodes[4, 0].Initialice(19, 0, 4, 1, 1, 0, 0, 0, gridSize);

                nodesOut[20] = nodes[0, 7].Initialice(20, 7, 0, 6, 0, 4, 2, 0, gridSize);
                // Last entry of level 14, in slot 21; it passes 3 with 0, 3, 0, 0.
                nodesOut[21] = nodes[7, 9].Initialice(21, 9, 7, 3, 0, 3, 0, 0, gridSize);
                break;
            // Level 15 has 22 nodes. nodesOut[1] at nodes[10, 0] passes 9 with 6, 0, 0, 3, and
            // nodesOut[8] at nodes[0, 0] passes 6 with 0, 0, 0, 6.
            case 15:

                // Twenty-two slots, 0 through 21.
                nodesOut = new NodeController[22];

                nodesOut[0] = nodes[4, 6].Initialice(0, 6, 4, 6, 0, 0, 3, 3, gridSize);
                nodesOut[1] = nodes[10, 0].Initialice(1, 0, 10, 9, 6, 0, 0, 3, gridSize);

                nodesOut[2] = nodes[9, 5].Initialice(2, 5, 9, 9, 4, 0, 1, 4, gridSize);
                nodesOut[3] = nodes[2, 5].Initialice(3, 5, 2, 5, 1, 0, 0, 4, gridSize);

                nodesOut[4] = nodes[3, 4].Initialice(4, 4, 3, 8, 1, 0, 2, 5, gridSize);
                nodesOut[5] = nodes[6, 1].Initialice(5, 1, 6, 5, 3, 2, 0, 0, gridSize);

                nodesOut[6] = nodes[10, 4].Initialice(6, 4, 10, 5, 0, 0, 0, 5, gridSize);
                nodesOut[7] = nodes[8, 8].Initialice(7, 8, 8, 2, 1, 0, 0, 1, gridSize);

                nodesOut[8] = nodes[0, 0].Initialice(8, 0, 0, 6, 0, 0, 0, 6, gridSize);
                nodesOut[9] = nodes[5, 2].Initialice(9, 2, 5, 5, 1, 2, 0, 2, gridSize);

                nodesOut[10] = nodes[0, 9].Initialice(10, 9, 0, 3, 0, 1, 1, 1, gridSize);
                nodesOut[11] = nodes[1, 2].Initialice(11, 2, 1, 2, 0, 0, 0, 2, gridSize);

                nodesOut[12] = nodes[7, 3].Initialice(12, 3, 7, 1, 0, 1, 0, 0, gridSize);
                nodesOut[13] = nodes[7, 7].Initialice(13, 7, 7, 1, 0, 1, 0, 0, gridSize);

                nodesOut[14] = nodes[6, 4].Initialice(14, 4, 6, 3, 0, 2, 1, 0, gridSize);
                nodesOut[15] = nodes[1, 7].Initialice(15, 7, 1, 3, 1, 0, 1, 1, gridSize);

                nodesOut[16] = nodes[7, 10].Initialice(16, 10, 7, 4, 0, 3, 1, 0, gridSize);
                nodesOut[17] = nodes[9, 2].Initialice(17, 2, 9, 3, 1, 0, 1, 1, gridSize);

                nodesOut[18] = nodes[1, 0].Initialice(18, 0, 1, 3, 0, 2, 0, 1, gridSize);
                nodesOut[19] = nodes[2, 3].Initialice(19, 3, 2, 2, 0, 0, 2, 0, gridSize);

                nodesOut[20] = nodes[5, 10].Initialice(20, 10, 5, 8, 4, 0, 4, 0, gridSize);
                // Slot 21 closes the array; it passes 6 with 0, 2, 0, 4.
                nodesOut[21] = nodes[6, 6].Initialice(21, 6, 6, 6, 0, 2, 0, 4, gridSize);
                break;
                // Level 16 has 21 nodes. nodesOut[1] passes 10 with 0, 7, 1, 2, which add up to
                // 10. From here on the case labels are indented differently, which has no effect
                // on how the switch runs.
                case 16:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[0, 8].Initialice(0, 8, 0, 5, 0, 5, 0, 0, gridSize);
                nodesOut[1] = nodes[2, 1].Initialice(1, 1, 2, 10, 0, 7, 1, 2, gridSize);

                nodesOut[2] = nodes[5, 7].Initialice(2, 7, 5, 9, 4, 0, 5, 0, gridSize);
                nodesOut[3] = nodes[10, 9].Initialice(3, 9, 10, 6, 5, 0, 0, 1, gridSize);

                nodesOut[4] = nodes[8, 3].Initialice(4, 3, 8, 4, 0, 1, 0, 3, gridSize);
                nodesOut[5] = nodes[4, 10].Initialice(5, 10, 4, 5, 0, 5, 0, 0, gridSize);

                nodesOut[6] = nodes[3, 0].Initialice(6, 0, 3, 4, 0, 4, 0, 0, gridSize);
                nodesOut[7] = nodes[10, 2].Initialice(7, 2, 10, 8, 3, 0, 1, 4, gridSize);

                nodesOut[8] = nodes[1, 4].Initialice(8, 4, 1, 7, 0, 2, 3, 2, gridSize);
                nodesOut[9] = nodes[4, 5].Initialice(9, 5, 4, 3, 0, 0, 3, 0, gridSize);

                nodesOut[10] = nodes[6, 5].Initialice(10, 5, 6, 6, 0, 0, 3, 3, gridSize);
                nodesOut[11] = nodes[1, 10].Initialice(11, 10, 1, 3, 1, 2, 0, 0, gridSize);

                nodesOut[12] = nodes[2, 9].Initialice(12, 9, 2, 4, 2, 2, 0, 0, gridSize);
                nodesOut[13] = nodes[9, 6].Initialice(13, 6, 9, 2, 0, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[3, 6].Initialice(14, 6, 3, 2, 0, 1, 1, 0, gridSize);
                nodesOut[15] = nodes[8, 0].Initialice(15, 0, 8, 2, 0, 2, 0, 0, gridSize);

                nodesOut[16] = nodes[3, 3].Initialice(16, 3, 3, 1, 0, 0, 1, 0, gridSize);
                nodesOut[17] = nodes[2, 5].Initialice(17, 5, 2, 1, 0, 0, 0, 1, gridSize);

                // The corner nodes[0, 0] passes 8 with 0, 1, 0, 7 in this level.
                nodesOut[18] = nodes[0, 0].Initialice(18, 0, 0, 8, 0, 1, 0, 7, gridSize);
                nodesOut[19] = nodes[7, 7].Initialice(19, 7, 7, 8, 0, 3, 4, 1, gridSize);

                nodesOut[20] = nodes[9, 8].Initialice(20, 8, 9, 2, 1, 1, 0, 0, gridSize);

                break;
                // Level 17 has 22 nodes. Its first four entries all pass 9, from different groups
                // that each add up to 9: 4, 1, 0, 4; then 0, 0, 1, 8; then 0, 1, 2, 6; then 4, 3,
                // 0, 2.
                case 17:

                // Twenty-two slots, 0 through 21.
                nodesOut = new NodeController[22];

                nodesOut[0] = nodes[9, 6].Initialice(0, 6, 9, 9, 4, 1, 0, 4, gridSize);
                nodesOut[1] = nodes[0, 1].Initialice(1, 1, 0, 9, 0, 0, 1, 8, gridSize);

                nodesOut[2] = nodes[2, 3].Initialice(2, 3, 2, 9, 0, 1, 2, 6, gridSize);
                nodesOut[3] = nodes[7, 1].Initialice(3, 1, 7, 9, 4, 3, 0, 2, gridSize);

                nodesOut[4] = nodes[5, 10].Initialice(4, 10, 5, 4, 1, 2, 1, 0, gridSize);
                nodesOut[5] = nodes[5, 5].Initialice(5, 5, 5, 8, 0, 5, 3, 0, gridSize);

                nodesOut[6] = nodes[3, 9].Initialice(6, 9, 3, 6, 0, 1, 4, 1, gridSize);
                nodesOut[7] = nodes[4, 0].Initialice(7, 0, 4, 3, 0, 3, 0, 0, gridSize);

                nodesOut[8] = nodes[1, 4].Initialice(8, 4, 1, 3, 0, 0, 0, 3, gridSize);
                nodesOut[9] = nodes[1, 10].Initialice(9, 10, 1, 4, 1, 1, 2, 0, gridSize);

                nodesOut[10] = nodes[10, 4].Initialice(10, 4, 10, 3, 1, 0, 2, 0, gridSize);
                nodesOut[11] = nodes[8, 4].Initialice(11, 4, 8, 2, 0, 0, 2, 0, gridSize);

                nodesOut[12] = nodes[8, 7].Initialice(12, 7, 8, 4, 3, 0, 0, 1, gridSize);
                nodesOut[13] = nodes[4, 2].Initialice(13, 2, 4, 2, 1, 0, 0, 1, gridSize);

                nodesOut[14] = nodes[8, 9].Initialice(14, 9, 8, 3, 2, 0, 0, 1, gridSize);
                nodesOut[15] = nodes[6, 4].Initialice(15, 4, 6, 3, 0, 1, 2, 0, gridSize);

                nodesOut[16] = nodes[10, 9].Initialice(16, 9, 10, 3, 0, 0, 2, 1, gridSize);
                nodesOut[17] = nodes[8, 0].Initialice(17, 0, 8, 2, 0, 2, 0, 0, gridSize);

                nodesOut[18] = nodes[4, 4].Initialice(18, 4, 4, 1, 1, 0, 0, 0, gridSize);
                nodesOut[19] = nodes[4, 8].Initialice(19, 8, 4, 6, 0, 3, 3, 0, gridSize);

                nodesOut[20] = nodes[9, 2].Initialice(20, 2, 9, 1, 0, 0, 0, 1, gridSize);
                // Slot 21 closes the array; it passes 5 with 0, 2, 0, 3.
                nodesOut[21] = nodes[1, 0].Initialice(21, 0, 1, 5, 0, 2, 0, 3, gridSize);

                break;
                // Level 18 has 20 nodes. nodesOut[0] passes 10 with 1, 0, 4, 5, and nodesOut[3]
                // passes 10 with 0, 4, 3, 3.
                case 18:

                // Twenty slots, 0 through 19.
                nodesOut = new NodeController[20];

                nodesOut[0] = nodes[4, 5].Initialice(0, 5, 4, 10, 1, 0, 4, 5, gridSize);
                nodesOut[1] = nodes[9, 2].Initialice(1, 2, 9, 9, 4, 0, 2, 3, gridSize);

                nodesOut[2] = nodes[2, 1].Initialice(2, 1, 2, 4, 0, 0, 0, 4, gridSize);
                nodesOut[3] = nodes[6, 7].Initialice(3, 7, 6, 10, 0, 4, 3, 3, gridSize);

                nodesOut[4] = nodes[3, 0].Initialice(4, 0, 3, 8, 3, 1, 0, 4, gridSize);
                // nodes[5, 3] has 7 of its total of 8 in the last of the four numbers: 0, 1, 0, 7.
                nodesOut[5] = nodes[5, 3].Initialice(5, 3, 5, 8, 0, 1, 0, 7, gridSize);

                nodesOut[6] = nodes[0, 1].Initialice(6, 1, 0, 5, 0, 1, 0, 4, gridSize);
                nodesOut[7] = nodes[10, 1].Initialice(7, 1, 10, 5, 0, 0, 1, 4, gridSize);

                nodesOut[8] = nodes[8, 10].Initialice(8, 10, 8, 2, 0, 2, 0, 0, gridSize);
                nodesOut[9] = nodes[3, 7].Initialice(9, 7, 3, 3, 0, 0, 0, 3, gridSize);

                nodesOut[10] = nodes[7, 8].Initialice(10, 8, 7, 5, 0, 3, 0, 2, gridSize);
                nodesOut[11] = nodes[8, 6].Initialice(11, 6, 8, 5, 0, 2, 3, 0, gridSize);

                nodesOut[12] = nodes[8, 0].Initialice(12, 0, 8, 3, 2, 0, 0, 1, gridSize);
                nodesOut[13] = nodes[0, 10].Initialice(13, 10, 0, 3, 0, 0, 3, 0, gridSize);

                nodesOut[14] = nodes[5, 1].Initialice(14, 1, 5, 3, 0, 2, 1, 0, gridSize);
                nodesOut[15] = nodes[2, 9].Initialice(15, 9, 2, 3, 0, 0, 2, 1, gridSize);

                nodesOut[16] = nodes[1, 3].Initialice(16, 3, 1, 3, 0, 0, 1, 2, gridSize);
                nodesOut[17] = nodes[10, 9].Initialice(17, 9, 10, 2, 2, 0, 0, 0, gridSize);

                nodesOut[18] = nodes[1, 6].Initialice(18, 6, 1, 7, 1, 2, 0, 4, gridSize);
                // Last entry of level 18, in slot 19; it passes 3 with 0, 0, 1, 2.
                nodesOut[19] = nodes[7, 4].Initialice(19, 4, 7, 3, 0, 0, 1, 2, gridSize);

                break;
                // Level 19 has 22 nodes. nodesOut[0] passes 11 with 4, 1, 0, 6, which add up to
                // 11.
                case 19:
                // Twenty-two slots, 0 through 21. The allocation directly follows the label
                // without a blank line, with the same effect as in the other cases.
                nodesOut = new NodeController[22];

                nodesOut[0] = nodes[4, 1].Initialice(0, 1, 4, 11, 4, 1, 0, 6, gridSize);
                nodesOut[1] = nodes[10, 8].Initialice(1, 8, 10, 10, 6, 0, 2, 2, gridSize);

                // The corner nodes[10, 0] passes 8 with 7, 0, 0, 1.
                nodesOut[2] = nodes[10, 0].Initialice(2, 0, 10, 8, 7, 0, 0, 1, gridSize);
                nodesOut[3] = nodes[2, 3].Initialice(3, 3, 2, 7, 1, 0, 0, 6, gridSize);

                nodesOut[4] = nodes[6, 2].Initialice(4, 2, 6, 5, 0, 4, 0, 1, gridSize);
                nodesOut[5] = nodes[9, 4].Initialice(5, 4, 9, 5, 4, 0, 1, 0, gridSize);

                nodesOut[6] = nodes[0, 7].Initialice(6, 7, 0, 7, 0, 1, 5, 1, gridSize);
                nodesOut[7] = nodes[3, 2].Initialice(7, 2, 3, 7, 2, 0, 0, 5, gridSize);

                nodesOut[8] = nodes[7, 6].Initialice(8, 6, 7, 4, 1, 2, 1, 0, gridSize);
                nodesOut[9] = nodes[9, 7].Initialice(9, 7, 9, 4, 4, 0, 0, 0, gridSize);

                nodesOut[10] = nodes[9, 9].Initialice(10, 9, 9, 2, 2, 0, 0, 0, gridSize);
                nodesOut[11] = nodes[5, 5].Initialice(11, 5, 5, 2, 0, 1, 0, 1, gridSize);

                nodesOut[12] = nodes[1, 9].Initialice(12, 9, 1, 2, 1, 0, 1, 0, gridSize);
                nodesOut[13] = nodes[1, 6].Initialice(13, 6, 1, 2, 0, 0, 2, 0, gridSize);

                nodesOut[14] = nodes[1, 0].Initialice(14, 0, 1, 2, 1, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[7, 3].Initialice(15, 3, 7, 1, 0, 1, 0, 0, gridSize);

                nodesOut[16] = nodes[3, 10].Initialice(16, 10, 3, 5, 3, 0, 2, 0, gridSize);
                nodesOut[17] = nodes[6, 9].Initialice(17, 9, 6, 2, 2, 0, 0, 0, gridSize);

                nodesOut[18] = nodes[5, 3].Initialice(18, 3, 5, 1, 0, 0, 1, 0, gridSize);
                nodesOut[19] = nodes[5, 10].Initialice(19, 10, 5, 5, 1, 4, 0, 0, gridSize);

                nodesOut[20] = nodes[10, 5].Initialice(20, 5, 10, 4, 2, 0, 2, 0, gridSize);
                // Slot 21 closes the array; it passes 3 with 1, 2, 0, 0.
                nodesOut[21] = nodes[7, 1].Initialice(21, 1, 7, 3, 1, 2, 0, 0, gridSize);

                break;
                // Level 20 has 21 nodes. nodesOut[5] passes 11 with 1, 2, 0, 8, and 1 + 2 + 0 + 8
                // = 11.
                case 20:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[3, 1].Initialice(0, 1, 3, 8, 0, 0, 1, 7, gridSize);
                nodesOut[1] = nodes[6, 10].Initialice(1, 10, 6, 9, 0, 2, 7, 0, gridSize);

                nodesOut[2] = nodes[2, 9].Initialice(2, 9, 2, 7, 2, 1, 3, 1, gridSize);
                nodesOut[3] = nodes[10, 1].Initialice(3, 1, 10, 5, 0, 0, 0, 5, gridSize);

                nodesOut[4] = nodes[9, 10].Initialice(4, 10, 9, 5, 0, 0, 5, 0, gridSize);
                nodesOut[5] = nodes[5, 1].Initialice(5, 1, 5, 11, 1, 2, 0, 8, gridSize);

                nodesOut[6] = nodes[1, 3].Initialice(6, 3, 1, 4, 1, 0, 3, 0, gridSize);
                nodesOut[7] = nodes[4, 7].Initialice(7, 7, 4, 5, 0, 0, 5, 0, gridSize);

                nodesOut[8] = nodes[0, 8].Initialice(8, 8, 0, 5, 0, 1, 4, 0, gridSize);
                nodesOut[9] = nodes[9, 3].Initialice(9, 3, 9, 4, 2, 0, 2, 0, gridSize);

                nodesOut[10] = nodes[1, 6].Initialice(10, 6, 1, 2, 0, 0, 1, 1, gridSize);
                nodesOut[11] = nodes[8, 0].Initialice(11, 0, 8, 7, 4, 2, 0, 1, gridSize);

                nodesOut[12] = nodes[0, 2].Initialice(12, 2, 0, 2, 0, 0, 2, 0, gridSize);
                nodesOut[13] = nodes[4, 10].Initialice(13, 10, 4, 4, 1, 1, 2, 0, gridSize);

                nodesOut[14] = nodes[10, 9].Initialice(14, 9, 10, 3, 0, 0, 2, 1, gridSize);
                nodesOut[15] = nodes[7, 9].Initialice(15, 9, 7, 4, 0, 1, 3, 0, gridSize);

                nodesOut[16] = nodes[8, 2].Initialice(16, 2, 8, 2, 2, 0, 0, 0, gridSize);
                nodesOut[17] = nodes[7, 4].Initialice(17, 4, 7, 3, 0, 2, 0, 1, gridSize);

                nodesOut[18] = nodes[8, 7].Initialice(18, 7, 8, 3, 0, 0, 2, 1, gridSize);
                // The corner nodes[0, 10] passes 1 with 0, 1, 0, 0.
                nodesOut[19] = nodes[0, 10].Initialice(19, 10, 0, 1, 0, 1, 0, 0, gridSize);

                // Slot 20 is the last index of the 21-slot array; it passes 6 with 1, 0, 4, 1.
                nodesOut[20] = nodes[2, 4].Initialice(20, 4, 2, 6, 1, 0, 4, 1, gridSize);

                break;
                // Level 21 has 21 nodes. nodesOut[0] passes 11 with 3, 1, 6, 1, which add up to
                // 11.
                case 21:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[8, 8].Initialice(0, 8, 8, 11, 3, 1, 6, 1, gridSize);
                nodesOut[1] = nodes[0, 9].Initialice(1, 9, 0, 10, 0, 3, 6, 1, gridSize);

                nodesOut[2] = nodes[2, 1].Initialice(2, 1, 2, 8, 1, 2, 0, 5, gridSize);
                nodesOut[3] = nodes[5, 0].Initialice(3, 0, 5, 10, 1, 5, 0, 4, gridSize);

                nodesOut[4] = nodes[3, 2].Initialice(4, 2, 3, 5, 0, 1, 0, 4, gridSize);
                nodesOut[5] = nodes[1, 5].Initialice(5, 5, 1, 4, 0, 0, 3, 1, gridSize);

                nodesOut[6] = nodes[6, 5].Initialice(6, 5, 6, 5, 1, 1, 1, 2, gridSize);
                nodesOut[7] = nodes[9, 1].Initialice(7, 1, 9, 5, 1, 1, 0, 3, gridSize);

                nodesOut[8] = nodes[10, 5].Initialice(8, 5, 10, 7, 1, 0, 3, 3, gridSize);
                nodesOut[9] = nodes[7, 3].Initialice(9, 3, 7, 4, 1, 0, 2, 1, gridSize);

                nodesOut[10] = nodes[0, 0].Initialice(10, 0, 0, 5, 0, 3, 0, 2, gridSize);
                nodesOut[11] = nodes[7, 9].Initialice(11, 9, 7, 2, 2, 0, 0, 0, gridSize);

                nodesOut[12] = nodes[1, 7].Initialice(12, 7, 1, 3, 0, 2, 0, 1, gridSize);
                nodesOut[13] = nodes[10, 10].Initialice(13, 10, 10, 2, 2, 0, 0, 0, gridSize);

                nodesOut[14] = nodes[6, 2].Initialice(14, 2, 6, 1, 0, 0, 1, 0, gridSize);
                nodesOut[15] = nodes[7, 7].Initialice(15, 7, 7, 1, 0, 0, 1, 0, gridSize);

                nodesOut[16] = nodes[5, 6].Initialice(16, 6, 5, 1, 0, 0, 0, 1, gridSize);
                // nodes[1, 10] puts its whole total of 6 in the second of the four numbers: 0, 6,
                // 0, 0.
                nodesOut[17] = nodes[1, 10].Initialice(17, 10, 1, 6, 0, 6, 0, 0, gridSize);

                nodesOut[18] = nodes[4, 8].Initialice(18, 8, 4, 8, 2, 0, 5, 1, gridSize);
                nodesOut[19] = nodes[9, 9].Initialice(19, 9, 9, 1, 0, 1, 0, 0, gridSize);

                // Slot 20 closes the array; it passes 1 with 0, 0, 0, 1.
                nodesOut[20] = nodes[9, 6].Initialice(20, 6, 9, 1, 0, 0, 0, 1, gridSize);

                break;
                // Level 22 has 24 nodes. nodesOut[1] passes 13 with 3, 4, 5, 1, and 3 + 4 + 5 + 1
                // = 13.
                case 22:

                // Twenty-four slots, 0 through 23.
                nodesOut = new NodeController[24];

                nodesOut[0] = nodes[6, 0].Initialice(0, 0, 6, 8, 2, 4, 0, 2, gridSize);
                nodesOut[1] = nodes[4, 9].Initialice(1, 9, 4, 13, 3, 4, 5, 1, gridSize);

                nodesOut[2] = nodes[0, 1].Initialice(2, 1, 0, 7, 0, 5, 1, 1, gridSize);
                nodesOut[3] = nodes[8, 3].Initialice(3, 3, 8, 8, 4, 1, 1, 2, gridSize);

                nodesOut[4] = nodes[5, 7].Initialice(4, 7, 5, 7, 0, 5, 1, 1, gridSize);
                nodesOut[5] = nodes[1, 7].Initialice(5, 7, 1, 7, 1, 1, 5, 0, gridSize);

                nodesOut[6] = nodes[10, 6].Initialice(6, 6, 10, 3, 2, 0, 1, 0, gridSize);
                nodesOut[7] = nodes[3, 3].Initialice(7, 3, 3, 5, 1, 0, 0, 4, gridSize);

                nodesOut[8] = nodes[9, 10].Initialice(8, 10, 9, 3, 2, 0, 1, 0, gridSize);
                nodesOut[9] = nodes[0, 4].Initialice(9, 4, 0, 3, 0, 0, 1, 2, gridSize);

                nodesOut[10] = nodes[3, 0].Initialice(10, 0, 3, 2, 2, 0, 0, 0, gridSize);
                nodesOut[11] = nodes[0, 8].Initialice(11, 8, 0, 4, 0, 3, 0, 1, gridSize);

                nodesOut[12] = nodes[2, 10].Initialice(12, 10, 2, 3, 2, 1, 0, 0, gridSize);
                nodesOut[13] = nodes[2, 4].Initialice(13, 4, 2, 2, 0, 0, 0, 2, gridSize);

                nodesOut[14] = nodes[5, 4].Initialice(14, 4, 5, 1, 0, 0, 0, 1, gridSize);
                nodesOut[15] = nodes[6, 10].Initialice(15, 10, 6, 1, 1, 0, 0, 0, gridSize);

                nodesOut[16] = nodes[7, 8].Initialice(16, 8, 7, 3, 1, 2, 0, 0, gridSize);
                nodesOut[17] = nodes[9, 4].Initialice(17, 4, 9, 1, 0, 0, 0, 1, gridSize);

                nodesOut[18] = nodes[7, 1].Initialice(18, 1, 7, 3, 0, 2, 0, 1, gridSize);
                nodesOut[19] = nodes[5, 2].Initialice(19, 2, 5, 3, 3, 0, 0, 0, gridSize);

                nodesOut[20] = nodes[10, 2].Initialice(20, 2, 10, 4, 1, 0, 1, 2, gridSize);
                nodesOut[21] = nodes[7, 4].Initialice(21, 4, 7, 2, 1, 0, 0, 1, gridSize);

                nodesOut[22] = nodes[6, 6].Initialice(22, 6, 6, 2, 0, 1, 1, 0, gridSize);
                // Slot 23 is the last index of the 24-slot array; it passes 2 with 0, 0, 1, 1.
                nodesOut[23] = nodes[10, 9].Initialice(23, 9, 10, 2, 0, 0, 1, 1, gridSize);

                break;
                // Level 23 has 21 nodes. Its first value 9 occurs three times, from 0, 0, 2, 7 in
                // slot 0, from 0, 7, 1, 1 in slot 1 and from 2, 0, 0, 7 in slot 5.
                case 23:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[2, 2].Initialice(0, 2, 2, 9, 0, 0, 2, 7, gridSize);
                nodesOut[1] = nodes[3, 9].Initialice(1, 9, 3, 9, 0, 7, 1, 1, gridSize);

                nodesOut[2] = nodes[6, 1].Initialice(2, 1, 6, 8, 3, 0, 0, 5, gridSize);
                nodesOut[3] = nodes[8, 8].Initialice(3, 8, 8, 7, 4, 0, 3, 0, gridSize);

                nodesOut[4] = nodes[1, 9].Initialice(4, 9, 1, 7, 1, 0, 6, 0, gridSize);
                nodesOut[5] = nodes[9, 0].Initialice(5, 0, 9, 9, 2, 0, 0, 7, gridSize);

                nodesOut[6] = nodes[0, 1].Initialice(6, 1, 0, 4, 0, 0, 0, 4, gridSize);
                nodesOut[7] = nodes[4, 3].Initialice(7, 3, 4, 5, 0, 0, 1, 4, gridSize);

                nodesOut[8] = nodes[7, 4].Initialice(8, 4, 7, 5, 0, 0, 3, 2, gridSize);
                nodesOut[9] = nodes[10, 10].Initialice(9, 10, 10, 3, 3, 0, 0, 0, gridSize);

                nodesOut[10] = nodes[5, 2].Initialice(10, 2, 5, 3, 0, 0, 0, 3, gridSize);
                nodesOut[11] = nodes[5, 7].Initialice(11, 7, 5, 3, 0, 2, 1, 0, gridSize);

                nodesOut[12] = nodes[5, 0].Initialice(12, 0, 5, 3, 2, 1, 0, 0, gridSize);
                nodesOut[13] = nodes[8, 3].Initialice(13, 3, 8, 3, 0, 0, 2, 1, gridSize);

                nodesOut[14] = nodes[5, 10].Initialice(14, 10, 5, 2, 1, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[3, 6].Initialice(15, 6, 3, 5, 0, 0, 4, 1, gridSize);

                nodesOut[16] = nodes[1, 0].Initialice(16, 0, 1, 3, 1, 0, 0, 2, gridSize);
                nodesOut[17] = nodes[10, 8].Initialice(17, 8, 10, 5, 1, 0, 4, 0, gridSize);

                nodesOut[18] = nodes[0, 10].Initialice(18, 10, 0, 2, 0, 2, 0, 0, gridSize);
                nodesOut[19] = nodes[0, 7].Initialice(19, 7, 0, 2, 0, 0, 1, 1, gridSize);

                // Slot 20 closes the array; it passes 3 with 0, 0, 2, 1.
                nodesOut[20] = nodes[10, 2].Initialice(20, 2, 10, 3, 0, 0, 2, 1, gridSize);
                break;
                // Level 24 has 21 nodes. nodesOut[1] passes 10 with 2, 3, 2, 3, and all four
                // numbers are non-zero.
                case 24:

                // Twenty-one slots, 0 through 20.
                nodesOut = new NodeController[21];

                nodesOut[0] = nodes[10, 6].Initialice(0, 6, 10, 8, 6, 0, 0, 2, gridSize);
                nodesOut[1] = nodes[3, 5].Initialice(1, 5, 3, 10, 2, 3, 2, 3, gridSize);

                nodesOut[2] = nodes[9, 3].Initialice(2, 3, 9, 9, 5, 0, 3, 1, gridSize);
                nodesOut[3] = nodes[7, 8].Initialice(3, 8, 7, 3, 2, 0, 0, 1, gridSize);

                nodesOut[4] = nodes[5, 10].Initialice(4, 10, 5, 5, 1, 4, 0, 0, gridSize);
                nodesOut[5] = nodes[8, 1].Initialice(5, 1, 8, 5, 4, 0, 0, 1, gridSize);

                nodesOut[6] = nodes[1, 1].Initialice(6, 1, 1, 4, 0, 2, 0, 2, gridSize);
                nodesOut[7] = nodes[6, 4].Initialice(7, 4, 6, 4, 2, 2, 0, 0, gridSize);

                nodesOut[8] = nodes[2, 4].Initialice(8, 4, 2, 3, 1, 0, 2, 0, gridSize);
                nodesOut[9] = nodes[0, 6].Initialice(9, 6, 0, 8, 0, 2, 4, 2, gridSize);

                nodesOut[10] = nodes[5, 0].Initialice(10, 0, 5, 4, 1, 3, 0, 0, gridSize);
                nodesOut[11] = nodes[2, 7].Initialice(11, 7, 2, 2, 1, 0, 0, 1, gridSize);

                nodesOut[12] = nodes[4, 7].Initialice(12, 7, 4, 5, 0, 4, 0, 1, gridSize);
                nodesOut[13] = nodes[9, 8].Initialice(13, 8, 9, 2, 1, 0, 1, 0, gridSize);

                nodesOut[14] = nodes[2, 10].Initialice(14, 10, 2, 3, 2, 1, 0, 0, gridSize);
                nodesOut[15] = nodes[0, 0].Initialice(15, 0, 0, 4, 0, 3, 0, 1, gridSize);

                nodesOut[16] = nodes[10, 0].Initialice(16, 0, 10, 4, 0, 0, 0, 4, gridSize);
                nodesOut[17] = nodes[9, 5].Initialice(17, 5, 9, 3, 2, 1, 0, 0, gridSize);

                nodesOut[18] = nodes[6, 2].Initialice(18, 2, 6, 4, 3, 1, 0, 0, gridSize);
                nodesOut[19] = nodes[1, 9].Initialice(19, 9, 1, 7, 1, 5, 1, 0, gridSize);

                // Slot 20 closes the array; it passes 3 with 2, 0, 0, 1.
                nodesOut[20] = nodes[10, 9].Initialice(20, 9, 10, 3, 2, 0, 0, 1, gridSize);

                break;
                // Level 25 has 24 nodes. nodesOut[0] passes 12 with 7, 1, 2, 2, and nodesOut[1]
                // passes 11 with 4, 0, 3, 4, each equal to its sum.
                case 25:

                // Twenty-four slots, 0 through 23.
                nodesOut = new NodeController[24];

                nodesOut[0] = nodes[9, 8].Initialice(0, 8, 9, 12, 7, 1, 2, 2, gridSize);
                nodesOut[1] = nodes[10, 3].Initialice(1, 3, 10, 11, 4, 0, 3, 4, gridSize);

                nodesOut[2] = nodes[4, 9].Initialice(2, 9, 4, 5, 0, 4, 0, 1, gridSize);
                nodesOut[3] = nodes[6, 7].Initialice(3, 7, 6, 5, 4, 0, 1, 0, gridSize);

                nodesOut[4] = nodes[5, 2].Initialice(4, 2, 5, 3, 0, 1, 1, 1, gridSize);
                nodesOut[5] = nodes[7, 1].Initialice(5, 1, 7, 3, 1, 0, 1, 1, gridSize);

                nodesOut[6] = nodes[1, 4].Initialice(6, 4, 1, 6, 1, 2, 3, 0, gridSize);
                nodesOut[7] = nodes[3, 6].Initialice(7, 6, 3, 5, 3, 2, 0, 0, gridSize);

                nodesOut[8] = nodes[1, 9].Initialice(8, 9, 1, 4, 0, 2, 2, 0, gridSize);
                nodesOut[9] = nodes[3, 0].Initialice(9, 0, 3, 2, 2, 0, 0, 0, gridSize);

                nodesOut[10] = nodes[0, 2].Initialice(10, 2, 0, 3, 0, 0, 2, 1, gridSize);
                nodesOut[11] = nodes[0, 10].Initialice(11, 10, 0, 6, 0, 3, 3, 0, gridSize);

                nodesOut[12] = nodes[9, 4].Initialice(12, 4, 9, 2, 1, 0, 0, 1, gridSize);
                nodesOut[13] = nodes[8, 0].Initialice(13, 0, 8, 2, 0, 1, 0, 1, gridSize);

                nodesOut[14] = nodes[5, 10].Initialice(14, 10, 5, 3, 0, 3, 0, 0, gridSize);
                nodesOut[15] = nodes[9, 2].Initialice(15, 2, 9, 2, 1, 0, 1, 0, gridSize);

                nodesOut[16] = nodes[3, 3].Initialice(16, 3, 3, 2, 1, 0, 1, 0, gridSize);
                nodesOut[17] = nodes[6, 0].Initialice(17, 0, 6, 2, 2, 0, 0, 0, gridSize);

                nodesOut[18] = nodes[2, 1].Initialice(18, 1, 2, 3, 0, 2, 0, 1, gridSize);
                nodesOut[19] = nodes[0, 5].Initialice(19, 5, 0, 2, 0, 2, 0, 0, gridSize);

                nodesOut[20] = nodes[7, 5].Initialice(20, 5, 7, 8, 4, 1, 1, 2, gridSize);
                nodesOut[21] = nodes[8, 6].Initialice(21, 6, 8, 1, 0, 0, 0, 1, gridSize);

                nodesOut[22] = nodes[4, 4].Initialice(22, 4, 4, 4, 0, 2, 2, 0, gridSize);
                // The corner nodes[10, 10] fills slot 23, the last index; it passes 1 with 0, 0,
                // 1, 0.
                nodesOut[23] = nodes[10, 10].Initialice(23, 10, 10, 1, 0, 0, 1, 0, gridSize);

                break;
                // Level 26 has 23 nodes. nodesOut[2] passes 13 with 1, 5, 6, 1, which add up to
                // 13.
                case 26:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[3, 6].Initialice(0, 6, 3, 9, 0, 0, 6, 3, gridSize);
                nodesOut[1] = nodes[9, 2].Initialice(1, 2, 9, 8, 0, 1, 1, 6, gridSize);

                nodesOut[2] = nodes[5, 9].Initialice(2, 9, 5, 13, 1, 5, 6, 1, gridSize);
                nodesOut[3] = nodes[6, 1].Initialice(3, 1, 6, 6, 0, 2, 1, 3, gridSize);

                nodesOut[4] = nodes[2, 10].Initialice(4, 10, 2, 9, 1, 2, 6, 0, gridSize);
                nodesOut[5] = nodes[0, 1].Initialice(5, 1, 0, 7, 0, 0, 1, 6, gridSize);

                nodesOut[6] = nodes[1, 0].Initialice(6, 0, 1, 7, 0, 1, 0, 6, gridSize);
                nodesOut[7] = nodes[8, 6].Initialice(7, 6, 8, 4, 2, 0, 0, 2, gridSize);

                nodesOut[8] = nodes[4, 7].Initialice(8, 7, 4, 5, 0, 0, 4, 1, gridSize);
                nodesOut[9] = nodes[10, 7].Initialice(9, 7, 10, 3, 0, 0, 2, 1, gridSize);

                nodesOut[10] = nodes[7, 5].Initialice(10, 5, 7, 5, 1, 1, 3, 0, gridSize);
                nodesOut[11] = nodes[6, 10].Initialice(11, 10, 6, 2, 0, 2, 0, 0, gridSize);

                nodesOut[12] = nodes[2, 3].Initialice(12, 3, 2, 2, 0, 0, 2, 0, gridSize);
                nodesOut[13] = nodes[5, 2].Initialice(13, 2, 5, 2, 1, 0, 1, 0, gridSize);

                nodesOut[14] = nodes[1, 9].Initialice(14, 9, 1, 2, 0, 0, 2, 0, gridSize);
                nodesOut[15] = nodes[10, 3].Initialice(15, 3, 10, 1, 0, 0, 0, 1, gridSize);

                nodesOut[16] = nodes[6, 7].Initialice(16, 7, 6, 1, 0, 1, 0, 0, gridSize);
                nodesOut[17] = nodes[4, 0].Initialice(17, 0, 4, 2, 0, 1, 0, 1, gridSize);

                nodesOut[18] = nodes[8, 3].Initialice(18, 3, 8, 2, 0, 0, 1, 1, gridSize);
                nodesOut[19] = nodes[10, 10].Initialice(19, 10, 10, 1, 1, 0, 0, 0, gridSize);

                nodesOut[20] = nodes[0, 8].Initialice(20, 8, 0, 2, 0, 0, 0, 2, gridSize);
                nodesOut[21] = nodes[10, 0].Initialice(21, 0, 10, 4, 3, 0, 0, 1, gridSize);

                // Slot 22 closes the array; it passes 1 with 1, 0, 0, 0.
                nodesOut[22] = nodes[7, 8].Initialice(22, 8, 7, 1, 1, 0, 0, 0, gridSize);

                break;
                // Level 27 has 23 nodes. nodesOut[4] passes 9 with 0, 6, 0, 3, and nodesOut[19]
                // passes 6 with 1, 2, 2, 1.
                case 27:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[1, 0].Initialice(0, 0, 1, 6, 1, 2, 0, 3, gridSize);
                nodesOut[1] = nodes[3, 10].Initialice(1, 10, 3, 7, 1, 3, 3, 0, gridSize);

                nodesOut[2] = nodes[5, 3].Initialice(2, 3, 5, 9, 0, 5, 3, 1, gridSize);
                nodesOut[3] = nodes[7, 5].Initialice(3, 5, 7, 5, 4, 1, 0, 0, gridSize);

                nodesOut[4] = nodes[2, 6].Initialice(4, 6, 2, 9, 0, 6, 0, 3, gridSize);
                nodesOut[5] = nodes[8, 9].Initialice(5, 9, 8, 5, 0, 2, 2, 1, gridSize);

                nodesOut[6] = nodes[0, 7].Initialice(6, 7, 0, 4, 0, 0, 1, 3, gridSize);
                nodesOut[7] = nodes[9, 1].Initialice(7, 1, 9, 3, 2, 0, 1, 0, gridSize);

                nodesOut[8] = nodes[10, 5].Initialice(8, 5, 10, 3, 1, 0, 0, 2, gridSize);
                nodesOut[9] = nodes[6, 7].Initialice(9, 7, 6, 3, 2, 1, 0, 0, gridSize);

                nodesOut[10] = nodes[3, 1].Initialice(10, 1, 3, 3, 1, 0, 0, 2, gridSize);
                nodesOut[11] = nodes[4, 9].Initialice(11, 9, 4, 3, 0, 2, 1, 0, gridSize);

                nodesOut[12] = nodes[9, 8].Initialice(12, 8, 9, 3, 0, 1, 2, 0, gridSize);
                nodesOut[13] = nodes[4, 2].Initialice(13, 2, 4, 3, 0, 0, 2, 1, gridSize);

                nodesOut[14] = nodes[0, 4].Initialice(14, 4, 0, 4, 0, 0, 3, 1, gridSize);
                nodesOut[15] = nodes[7, 8].Initialice(15, 8, 7, 4, 2, 0, 0, 2, gridSize);

                nodesOut[16] = nodes[8, 0].Initialice(16, 0, 8, 1, 1, 0, 0, 0, gridSize);
                nodesOut[17] = nodes[6, 2].Initialice(17, 2, 6, 2, 0, 0, 2, 0, gridSize);

                nodesOut[18] = nodes[10, 2].Initialice(18, 2, 10, 5, 3, 0, 2, 0, gridSize);
                nodesOut[19] = nodes[2, 4].Initialice(19, 4, 2, 6, 1, 2, 2, 1, gridSize);

                nodesOut[20] = nodes[1, 8].Initialice(20, 8, 1, 5, 0, 0, 3, 2, gridSize);
                nodesOut[21] = nodes[10, 10].Initialice(21, 10, 10, 1, 1, 0, 0, 0, gridSize);

                // Slot 22 closes the array; it passes 4 with 0, 4, 0, 0.
                nodesOut[22] = nodes[6, 4].Initialice(22, 4, 6, 4, 0, 4, 0, 0, gridSize);

                break;
                // Level 28 has 23 nodes. nodesOut[1] passes 14 with 3, 6, 0, 5, the joint largest
                // first value in any table here, alongside level 2's nodesOut[3].
                case 28:

                // Twenty-three slots, 0 through 22.
                nodesOut = new NodeController[23];

                nodesOut[0] = nodes[6, 0].Initialice(0, 0, 6, 10, 6, 4, 0, 0, gridSize);
                nodesOut[1] = nodes[4, 4].Initialice(1, 4, 4, 14, 3, 6, 0, 5, gridSize);

                nodesOut[2] = nodes[10, 3].Initialice(2, 3, 10, 6, 6, 0, 0, 0, gridSize);
                nodesOut[3] = nodes[0, 1].Initialice(3, 1, 0, 10, 0, 1, 0, 9, gridSize);

                nodesOut[4] = nodes[6, 2].Initialice(4, 2, 6, 8, 4, 4, 0, 0, gridSize);
                nodesOut[5] = nodes[6, 9].Initialice(5, 9, 6, 6, 1, 4, 1, 0, gridSize);

                nodesOut[6] = nodes[5, 7].Initialice(6, 7, 5, 4, 0, 1, 2, 1, gridSize);
                nodesOut[7] = nodes[3, 1].Initialice(7, 1, 3, 6, 1, 5, 0, 0, gridSize);

                nodesOut[8] = nodes[7, 8].Initialice(8, 8, 7, 5, 0, 3, 2, 0, gridSize);
                nodesOut[9] = nodes[3, 8].Initialice(9, 8, 3, 2, 1, 0, 0, 1, gridSize);

                nodesOut[10] = nodes[3, 6].Initialice(10, 6, 3, 2, 0, 0, 1, 1, gridSize);
                nodesOut[11] = nodes[10, 5].Initialice(11, 5, 10, 5, 3, 0, 0, 2, gridSize);

                nodesOut[12] = nodes[1, 3].Initialice(12, 3, 1, 2, 0, 1, 1, 0, gridSize);
                nodesOut[13] = nodes[1, 6].Initialice(13, 6, 1, 3, 0, 0, 1, 2, gridSize);

                nodesOut[14] = nodes[9, 7].Initialice(14, 7, 9, 1, 0, 0, 1, 0, gridSize);
                nodesOut[15] = nodes[1, 9].Initialice(15, 9, 1, 2, 0, 1, 0, 1, gridSize);

                nodesOut[16] = nodes[6, 6].Initialice(16, 6, 6, 1, 0, 0, 1, 0, gridSize);
                nodesOut[17] = nodes[9, 1].Initialice(17, 1, 9, 1, 0, 1, 0, 0, gridSize);

                // nodes[3, 3] passes five zeros; it still gets its own slot, 18.
                nodesOut[18] = nodes[3, 3].Initialice(18, 3, 3, 0, 0, 0, 0, 0, gridSize);
                nodesOut[19] = nodes[2, 10].Initialice(19, 10, 2, 4, 0, 4, 0, 0, gridSize);

                nodesOut[20] = nodes[10, 10].Initialice(20, 10, 10, 3, 3, 0, 0, 0, gridSize);
                nodesOut[21] = nodes[2, 5].Initialice(21, 5, 2, 2, 0, 0, 0, 2, gridSize);

                nodesOut[22] = nodes[8, 6].Initialice(22, 6, 8, 1, 0, 0, 0, 1, gridSize);
                break;
                // Level 29 has 18 nodes, the second smallest count after level 2. nodesOut[1]
                // passes 11 with 5, 0, 0, 6, and nodesOut[2] passes 10 with 0, 1, 0, 9.
                case 29:

                // Eighteen slots, 0 through 17.
                nodesOut = new NodeController[18];

                nodesOut[0] = nodes[1, 4].Initialice(0, 4, 1, 10, 1, 0, 3, 6, gridSize);
                nodesOut[1] = nodes[10, 0].Initialice(1, 0, 10, 11, 5, 0, 0, 6, gridSize);

                nodesOut[2] = nodes[2, 1].Initialice(2, 1, 2, 10, 0, 1, 0, 9, gridSize);
                nodesOut[3] = nodes[4, 2].Initialice(3, 2, 4, 6, 1, 0, 1, 4, gridSize);

                nodesOut[4] = nodes[9, 5].Initialice(4, 5, 9, 9, 0, 0, 4, 5, gridSize);
                nodesOut[5] = nodes[5, 10].Initialice(5, 10, 5, 6, 2, 3, 1, 0, gridSize);

                nodesOut[6] = nodes[8, 2].Initialice(6, 2, 8, 5, 0, 0, 1, 4, gridSize);
                nodesOut[7] = nodes[7, 1].Initialice(7, 1, 7, 7, 2, 0, 0, 5, gridSize);

                nodesOut[8] = nodes[6, 6].Initialice(8, 6, 6, 5, 0, 0, 4, 1, gridSize);
                nodesOut[9] = nodes[3, 5].Initialice(9, 5, 3, 4, 0, 0, 2, 2, gridSize);

                nodesOut[10] = nodes[0, 6].Initialice(10, 6, 0, 5, 0, 0, 1, 4, gridSize);
                nodesOut[11] = nodes[0, 0].Initialice(11, 0, 0, 7, 0, 4, 0, 3, gridSize);

                nodesOut[12] = nodes[5, 5].Initialice(12, 5, 5, 4, 0, 0, 3, 1, gridSize);
                nodesOut[13] = nodes[3, 9].Initialice(13, 9, 3, 2, 0, 1, 1, 0, gridSize);

                nodesOut[14] = nodes[5, 7].Initialice(14, 7, 5, 1, 1, 0, 0, 0, gridSize);
                nodesOut[15] = nodes[10, 7].Initialice(15, 7, 10, 3, 0, 0, 0, 3, gridSize);

                nodesOut[16] = nodes[7, 8].Initialice(16, 8, 7, 4, 3, 0, 1, 0, gridSize);
                // Slot 17 is the last index of the 18-slot array; it passes 4 with 2, 0, 2, 0.
                nodesOut[17] = nodes[8, 9].Initialice(17, 9, 8, 4, 2, 0, 2, 0, gridSize);
                break;

        }

        // Returns a new array for a matched level and null otherwise. Each call allocates a fresh
        // array and runs Initialice again on the listed cells of whatever grid is passed in.
        return nodesOut;

    }
}
