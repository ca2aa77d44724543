/*
 * Tests rules that Tournament keeps on its own: the two Pokémon counts adjusting each other,
 * out-of-range values being replaced on assignment, and how text is stored and cut in the record.
 */
using System;
using System.Collections.Generic;
using PWTEditor.Tournaments;
using Xunit;

namespace PWTEditor.Tests
{
    public class TournamentTests
    {
        [Fact]
        public void MinimumAndMaximumPokemonKeepEachOtherInOrder()
        {
            Tournament tournament = new Tournament();
            List<string> changed = new List<string>();
            tournament.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The three assignments raise exactly the two notifications listed at the end: writing
            // 5 to the minimum lifts the maximum from 3 to 5, and writing 2 to the maximum lowers
            // the minimum to 2.
            tournament.MaximumPokemon = 3;
            tournament.MinimumPokemon = 5;
            Assert.Equal(5m, tournament.MaximumPokemon);
            tournament.MaximumPokemon = 2;
            Assert.Equal(2m, tournament.MinimumPokemon);
            Assert.Equal(new[] { "MaximumPokemon", "MinimumPokemon" }, changed);
        }

        [Fact]
        public void ValuesOutOfRangeAreStoredAsTheirLimits()
        {
            Tournament tournament = new Tournament();
            tournament.AllowedLevel = 150;
            tournament.TotalLevel = 700;
            tournament.LevelStyle = 6;
            tournament.Monotype = 18;
            // 0x230 is 560, one past the last of the 560 moves the window lists, and it is
            // expected back as 0; in the same way, 18 is expected back as Monotype 0x11.
            tournament.BannedMove = 0x230;
            tournament.BattleType = 6;

            Assert.Equal(100m, tournament.AllowedLevel);
            Assert.Equal(600m, tournament.TotalLevel);
            Assert.Equal(0, BitConverter.ToUInt16(tournament.Data, 0x1CC));
            Assert.Equal(0, tournament.LevelStyle);
            Assert.Equal(0x11, tournament.Monotype);
            Assert.Equal(0, tournament.BannedMove);
            Assert.Equal(2, tournament.BattleType);
        }

        [Fact]
        public void TextKeepsLineBreaksAndIsCutToItsField()
        {
            Tournament tournament = new Tournament();
            tournament.TournamentRules = "One\r\nTwo";
            tournament.TournamentName = new string('x', 40);

            Assert.Equal("One\r\nTwo", tournament.TournamentRules);
            Assert.Equal(0xFFFE, BitConverter.ToUInt16(tournament.Data, 0xEA + 6));
            // Forty characters come back as 37, so the name field keeps at most 37 of them.
            Assert.Equal(new string('x', 37), tournament.TournamentName);
        }
    }
}
