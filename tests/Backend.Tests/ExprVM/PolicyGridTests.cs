/*
 * Builds policy grids from "~"-separated lines and checks which policy row an evaluated context
 * selects. Apply asserts that construction succeeded before applying the context. The shared Grid
 * is used for matching, rounding and a column-count error, and for a grid with no rows. Two small
 * grids check prefix cells against absent facts and the expression functions.
 */
using System.Collections.Generic;
using PolicyUtilityLib;
using Xunit;

namespace Backend.Tests.ExprVM
{
    public class PolicyGridTests
    {
        /// <summary>
        /// In each grid here, HDR's number equals the count of GMD lines, and each GMD SECTION
        /// count matches its lines. A POL line holds the id, one cell per COL in order, the
        /// permission, then one value per ATR. P1 matches origin US or CA, international, any
        /// weight. P2 matches US, international, weight at most 50.00. P3 has all cells empty and
        /// matches anything.
        /// </summary>
        static readonly List<string> Grid = new List<string>
        {
            "HDR~6",
            "GMD~GRID_TYPE~BEST_MATCH",
            "GMD~SECTION~CXT,3",
            "GMD~SECTION~EXP,1",
            "GMD~SECTION~COL,3",
            "GMD~SECTION~ATR,2",
            "GMD~SECTION~POL,3",
            "CXT~ORIGIN_COUNTRY_CODE~STRING~SINGLE~0~NONE",
            "CXT~DESTINATION_COUNTRY_CODE~STRING~SINGLE~0~NONE",
            "CXT~TOTAL_WEIGHT~DECIMAL~SINGLE~2~HALF_UP",
            "EXP~IS_INTL~NOT(EQUALS({ORIGIN_COUNTRY_CODE},{DESTINATION_COUNTRY_CODE}))",
            "COL~ORIGIN_COUNTRY_CODE~ONE_OF",
            "COL~IS_INTL~EQUAL_TO",
            "COL~TOTAL_WEIGHT~AT_MOST",
            "ATR~MAX_PACKAGES~INT~SINGLE~0~NONE~NONE",
            "ATR~LABELS~STRING~MULTIPLE~0~NONE~NONE",
            "POL~P1~US,CA~True~~ALLOWED~25~A4,A6",
            "POL~P2~US~True~50.00~DISALLOWED~1~A4",
            "POL~P3~~~~DISALLOWED~0~NONE",
        };

        static PolicyOutcome Apply(List<string> grid, PolicyContext pc)
        {
            int err;
            PolicyGrid pg = PolicyGrid.CreatePolicyGrid(grid, out err, false);
            // An err of 0 means the grid was built.
            Assert.Equal(0, err);
            return pg.ApplyContextToGrid(pc);
        }

        static PolicyContext Shipment(string weight)
        {
            PolicyContext pc = new PolicyContext();
            pc.AddElement(ContextDataCode.ORIGIN_COUNTRY_CODE, "US");
            // US to MX makes the IS_INTL expression true, which satisfies the IS_INTL column of P1
            // and P2.
            pc.AddElement(ContextDataCode.DEST_COUNTRY_CODE, "MX");
            pc.AddElement(ContextDataCode.TOTAL_WEIGHT, weight);
            return pc;
        }

        [Fact]
        public void ApplyContextToGrid_GivesTheMostSpecificMatchingRow()
        {
            // 70.5 exceeds P2's 50.00, so P2 fails. P1 and the catch-all P3 both match, and P1,
            // which fills more cells, wins.
            PolicyOutcome heavy = Apply(Grid, Shipment("70.5"));
            Assert.Equal("P1", heavy.PolicyID);
            Assert.Equal(PermissionType.ALLOWED, heavy.Permission);
            // Attribute values come back as string arrays; the MULTIPLE attribute LABELS splits
            // "A4,A6" into two entries.
            Assert.Equal(new[] { "25" }, heavy.Attributes["MAX_PACKAGES"]);
            Assert.Equal(new[] { "A4", "A6" }, heavy.Attributes["LABELS"]);

            // 50.004 is rounded to the CXT precision (50.00) before the AT_MOST 50.00 cell is tested.
            PolicyOutcome light = Apply(Grid, Shipment("50.004"));
            // Here P2 matches too, and with three filled cells it beats P1's two.
            Assert.Equal("P2", light.PolicyID);
            Assert.Equal(PermissionType.DISALLOWED, light.Permission);
        }

        [Fact]
        public void CreatePolicyGrid_RejectsAColumnCountMismatch()
        {
            List<string> bad = new List<string>(Grid);
            // Two COL lines remain while GMD still declares three, so construction returns null
            // with error 2.
            bad.Remove("COL~TOTAL_WEIGHT~AT_MOST");
            int err;
            Assert.Null(PolicyGrid.CreatePolicyGrid(bad, out err, false));
            Assert.Equal(2, err);
        }

        [Fact]
        public void CreatePolicyGrid_AcceptsAGridWithoutRows()
        {
            // No POL lines remain, although GMD still declares three rows. The grid is still
            // built, and applying a context yields null.
            List<string> empty = Grid.FindAll(line => !line.StartsWith("POL"));
            Assert.Null(Apply(empty, Shipment("70.5")));
        }

        [Fact]
        public void ApplyContextToGrid_PrefixCellsDoNotMatchAMissingFact()
        {
            List<string> grid = new List<string>
            {
                "HDR~4",
                "GMD~SECTION~CXT,2",
                "GMD~SECTION~COL,2",
                "GMD~SECTION~ATR,0",
                "GMD~SECTION~POL,3",
                "CXT~ORIGIN_POSTAL_CODE~STRING~SINGLE~0~NONE",
                "CXT~DESTINATION_POSTAL_CODE~STRING~SINGLE~0~NONE",
                "COL~ORIGIN_POSTAL_CODE~STARTS_WITH",
                "COL~DESTINATION_POSTAL_CODE~STARTS_WITH_ONE_OF",
                "POL~P1~38~~ALLOWED",
                "POL~P2~~38,39~ALLOWED",
                "POL~P3~~~DISALLOWED",
            };
            // Shipment supplies no postal codes, so neither prefix cell matches. P1 (starts with
            // 38) and P2 (starts with 38 or 39) are skipped, and the empty row P3 is chosen.
            PolicyOutcome outcome = Apply(grid, Shipment("70.5"));
            Assert.Equal("P3", outcome.PolicyID);
            Assert.Equal(PermissionType.DISALLOWED, outcome.Permission);
        }

        [Fact]
        public void Expressions_IsMissingAndBooleanMaxMin()
        {
            List<string> grid = new List<string>
            {
                "HDR~5",
                "GMD~SECTION~CXT,2",
                "GMD~SECTION~EXP,4",
                "GMD~SECTION~COL,1",
                "GMD~SECTION~ATR,0",
                "GMD~SECTION~POL,1",
                "CXT~SERVICE_TYPE~STRING~SINGLE~0~NONE",
                "CXT~ACCOUNT_TIER~STRING~SINGLE~0~NONE",
                "EXP~NO_SERVICE~IS_MISSING({SERVICE_TYPE})",
                "EXP~NO_TIER~IS_MISSING({ACCOUNT_TIER})",
                "EXP~ANY_TRUE~MAX(TRUE,FALSE)",
                "EXP~ALL_TRUE~MIN(TRUE,FALSE)",
                "COL~NO_SERVICE~EQUAL_TO",
                "POL~P1~~ALLOWED",
            };
            // Only SERVICE_TYPE is supplied, so NO_SERVICE evaluates false and NO_TIER true. P1's
            // empty NO_SERVICE cell matches either way.
            PolicyContext pc = new PolicyContext();
            pc.AddElement(ContextDataCode.SERVICE_TYPE, "GROUND");
            Assert.Equal("P1", Apply(grid, pc).PolicyID);
            // Expression results are written back into the context as "True" or "False" under the
            // expression's name. MAX of two booleans gives True and MIN gives False.
            Assert.Equal("False", pc.GetValueForUnknownKey("NO_SERVICE"));
            Assert.Equal("True", pc.GetValueForUnknownKey("NO_TIER"));
            Assert.Equal("True", pc.GetValueForUnknownKey("ANY_TRUE"));
            Assert.Equal("False", pc.GetValueForUnknownKey("ALL_TRUE"));
        }
    }
}
