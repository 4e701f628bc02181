/*
 * Builds a fixed catalogue of 95 puzzles in three tiers and moves the player between puzzle scenes
 * using progress saved in PlayerPrefs. LoadAllLevels runs the three tier loaders, appends their
 * lists to allPuzzles in beginner, medium, hard order and then empties the tier lists, so
 * allPuzzles is the one list the navigation methods index. LoadNextLevel and LoadSelectedLevel
 * read and write the saved current and highest-reached level numbers, pick an allPuzzles entry,
 * and open the scene named for that entry's box count of 9, 16 or 25. LoadAllLevels must run
 * before either navigation method, and LoadNextLevel also needs currentPuzzle set.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

/// <summary>
/// Every member is static, so all lists and puzzle references are shared by every caller and last
/// for the whole session. Static fields are not tied to a scene, so they keep their values through
/// the scene loads this class requests. Puzzle data is rebuilt in memory on each load. Progress
/// persists only through the PlayerPrefs keys UserCurrentLevel, UserMaxReachLevel and TotalCoints,
/// and any other code that shares that progress must spell those keys exactly the same way.
/// </summary>
public static class PuzzleLoader
{

    /// <summary>
    /// LoadBeginnerLevels fills this working list with the 15 puzzles that have box count 9.
    /// LoadAllLevels copies it and then clears it, so after a full load it is empty and only
    /// allPuzzles still holds these puzzles.
    /// </summary>
    public static List<Puzzle> beginnerPuzzles = new List<Puzzle>(); 
    /// <summary>
    /// LoadMediumLevels fills this list with the 30 puzzles of 16 boxes. Like the other tier lists,
    /// it is emptied by LoadAllLevels once its contents are copied into allPuzzles.
    /// </summary>
    public static List<Puzzle> mediumPuzzles = new List<Puzzle>();
    /// <summary>
    /// LoadHardLevels fills this list with the 50 puzzles of 25 boxes. LoadAllLevels empties it
    /// after the copy.
    /// </summary>
    public static List<Puzzle> hardPuzzles = new List<Puzzle>();
    /// <summary>
    /// Holds all 95 puzzles: beginner at indexes 0 to 14, medium at 15 to 44, and hard at 45 to 94.
    /// Each puzzle's first constructor argument equals its index here, so a saved level number can
    /// be used directly as an index, as LoadNextLevel does. Adding, removing or reordering a puzzle
    /// in any tier shifts every later index. Players' saved level numbers would then point at
    /// different puzzles.
    /// </summary>
    public static List<Puzzle> allPuzzles = new List<Puzzle>();



    /// <summary>
    /// This is the puzzle just played. LoadNextLevel compares its puzzleLevel with the saved
    /// highest level whenever the saved current and highest levels are equal, so it must be
    /// assigned before that call. This class never assigns it. If it is null on that path, the read
    /// raises a NullReferenceException.
    /// </summary>
    public static Puzzle currentPuzzle;
    /// <summary>
    /// LoadSelectedLevel assigns this before it requests the scene load. The field is static, so
    /// the new scene finds the chosen puzzle still stored here.
    /// </summary>
    public static Puzzle selectedLevelPuzzle;

    /// <summary>
    /// Rebuilds the 15 beginner puzzles, with first arguments 0 to 14 and box count 9. Each takes a
    /// 9-entry number order, the same numbers spelled as words, and a one-sentence clue. Every
    /// order here is an arrangement of 1 to 9 with no repeats. Position i of each word array spells
    /// the number at position i of the int array, and the box count equals both array lengths. A
    /// new entry that keeps these rules matches the rest. Called alone, it fills only
    /// beginnerPuzzles.
    /// </summary>
    public static void LoadBeginnerLevels()
    {
        // Clearing first means a repeated call replaces the list instead of appending to it.
        // Calling LoadAllLevels several times therefore never yields duplicate beginner entries.
        beginnerPuzzles.Clear(); 
        //Beginner Football Players for NOVICE user
        //Alternate Clue words / Hints
            //Nine  /  Eight  /  Two  /  Three  /  Five  /  Six  /  Seven  /  Four  /  One

        Puzzle football1 = new Puzzle(0, "Aduriz",9, new int[] {9, 8, 2, 3, 5, 6, 7, 4, 1 },new string[] {"Nine","Eight","Two","Three",
        "Five","Six","Seven","Four","One"},
        "I play as a forward for Athletic Bilbao");
        // Becomes index 0 of allPuzzles. When there is no saved progress, PlayerPrefs.GetInt
        // returns 0 for both level keys, and that value points at this entry.
        beginnerPuzzles.Add(football1);


        //Kun / Kun Aguero / Aguero
            //Three  /  Six  /  Two  /  Four  /  One  /  Nine  /  Five  /  Eight  /  Seven

        Puzzle football2 = new Puzzle(1, "Aguero",9,new int[] { 3,6,2,4,1,9,5,8,7},new string[] { "Three", "Six", "Two", "Four",
        "One", "Nine", "Five", "Eight", "Seven"},
        "I am the all time top scorer for Manchester City");
        // Index 1. Its order 3,6,2,4,1,9,5,8,7 has One at the fifth position and Nine at the
        // sixth, and the word array has One and Nine at those same positions, as every beginner
        // entry does.
        beginnerPuzzles.Add(football2);

        //Alaba  /  David Alaba
            //Eight  /  Nine  /  Seven  /  Two  /  Four  /  Three  /  Six  /  One  /  Five

        Puzzle football3 = new Puzzle(2, "Alaba",9,new int[] { 8,9,7,2,4,3,6,1,5},new string[] { "Eight", "Nine", "Seven", "Two",
        "Four", "Three", "Six", "One", "Five"},
        "I play as left back for Bayern Munich");
        // Index 2. The order of the Add calls decides each puzzle's index in allPuzzles, not the
        // constructor's first argument. Swapping two Add calls would put a puzzle at an index that
        // differs from its own level number.
        beginnerPuzzles.Add(football3);



        //Alderweireld  /  Jan Alderweireld
            //Seven  /  Two  /  Six  /  One  /  Four  /  Nine  /  Eight  /  Three  /  Five
        Puzzle football4 = new Puzzle(3, "Alderweireld", 9, new int[] { 7,2,6,1,4,9,8,3,5},new string[] { "Seven", "Two", "Six", "One",
        "Four", "Nine", "Eight", "Three", "Five"},
        "I play as a center back for Belgium");
        // Index 3. Its order 7,2,6,1,4,9,8,3,5 appears in no other entry.
        beginnerPuzzles.Add(football4);



        //Auba  /  Aubameyang  /  Pierre Emerick Aubameyang
            //Nine  /  Six  /  One  /  Three  /  Five  /  Eight  /  Two  /  Four  /  Seven

        Puzzle football5 = new Puzzle(4, "Aubameyang",9,new int[] { 9,6,1,3,5,8,2,4,7},new string[] { "Nine", "Six", "One", "Three",
        "Five", "Eight", "Two", "Four", "Seven"},
        "I am the striker and captain for Gabonese National Team");
        // Index 4. LoadNextLevel reaches the next entry as 4 + 1 when it takes the puzzle's own
        // level plus one.
        beginnerPuzzles.Add(football5);



        //Bale  /  Gareth Bale
        //Nine  /  Three  /  Two  /  Seven  /  Four  /  One  /  Eight  /  Six  /  Five

        Puzzle football6 = new Puzzle(5, "Bale",9,new int[] { 9,3,2,7,4,1,8,6,5},new string[] { "Nine", "Three", "Two", "Seven",
        "Four", "One", "Eight", "Six", "Five"},
        "In 2013 I was sold to Real Madrid for a then World Record Transfer Fee");
        // Index 5. Going from index 4 to here stays within 9-box puzzles, so LoadNextLevel opens
        // the BeginnerPuzzle scene again rather than switching scenes.
        beginnerPuzzles.Add(football6);



        //Banega  /  Ever Banega
        //Eight  /  Three  /  One  /  Two  /  Seven  /  Nine  /  Four  /  Six  /  Five

        Puzzle football7 = new Puzzle(6, "Banega", 9, new int[] { 8,3,1,2,7,9,4,6,5},new string[] { "Eight", "Three", "One", "Two",
        "Seven", "Nine", "Four", "Six", "Five"},
        "I play in center midfield for Argentina");
        // Index 6. Its order is 8,3,1,2,7,9,4,6,5 and its word array starts Eight, Three, One,
        // Two, matching position for position.
        beginnerPuzzles.Add(football7);


        //Benzema  /  Karim Benzema
        //Seven  /  One  /  Eight  /  Nine  /  Three  /  Four  /  Five  /  Two  /  Six
        Puzzle football8 = new Puzzle(7, "Benzema", 9, new int[] { 7,1,8,9,3,4,5,2,6},new string[] { "Seven", "One", "Eight", "Nine",
        "Three", "Four", "Five", "Two", "Six"},
        "I play as center forward for Real Madrid");
        // Index 7. Its order is 7,1,8,9,3,4,5,2,6.
        beginnerPuzzles.Add(football8);


        //Boateng  /  Jerome Boateng
        //Nine  /  Six  /  Three  /  Eight  /  Seven  /  One  /  Four  /  Two  /  Five

        Puzzle football9 = new Puzzle(8, "Boateng",9,new int[] { 9,6,3,8,7,1,4,2,5},new string[] { "Nine", "Six", "Three", "Eight",
        "Seven", "One", "Four", "Two", "Five"},
        "I play as a defender for Bayern Munich");
        // Index 8. Several beginner orders start with 9 but differ after that, so each is a
        // separate literal array.
        beginnerPuzzles.Add(football9);



        //Bonucci  /  Leonardo Bonucci
        //Nine  /  Five  /  Seven  /  Six  /  One  /  Four  /  Two  /  Eight  /  Three

        Puzzle football10 = new Puzzle(9, "Bonucci",9,new int[] { 9,5,7,6,1,4,2,8,3},new string[] { "Nine", "Five", "Seven", "Six",
        "One", "Four", "Two", "Eight", "Three"},
        "I am a center back who got transfered to AC Milan from Juventus in 2017");
        // Index 9, the tenth beginner puzzle.
        beginnerPuzzles.Add(football10);


        //Bravo / Chile / Bravo / Bravo  /  Claudio Bravo  /  Claudio Valvidia Bravo
        //Four  /  Eight  /  Five  /  Three  /  Seven  /  Two  /  Nine  /  One  /  Six
        Puzzle football11 = new Puzzle(10, "Bravo",9,new int[] { 4,8,5,3,7,2,9,1,6},new string[] { "Four", "Eight", "Five", "Three",
        "Seven", "Two", "Nine", "One", "Six"},
        "I play as goal keeper for Chile");
        // Index 10. Its order 4,8,5,3,7,2,9,1,6 is the only beginner order that starts with 4.
        beginnerPuzzles.Add(football11);


        //Buffon  /  Gianluigi Buffon 
        //Nine  /  Six  /  Five  /  One  /  Seven  /  Four  /  Three  /  Eight  /  Two
        Puzzle football12 = new Puzzle(11, "Buffon",9,new int[] { 9,6,5,1,7,4,3,8,2},new string[] { "Nine", "Six", "Five", "One",
        "Seven", "Four", "Three", "Eight", "Two"},
        "I play as a goal keeper for Juventus and Italy");
        // Index 11. Its order is 9,6,5,1,7,4,3,8,2.
        beginnerPuzzles.Add(football12);


        //Busquets  /  Sergio Busquets

        //Nine  /  Three  /  Four  /  Eight  /  One  /  Five  /  Seven  /  Two  /  Six
        Puzzle football13 = new Puzzle(12, "Busquets",9,new int[] { 9,3,4,8,1,5,7,2,6},new string[] { "Nine", "Three", "Four", "Eight",
        "One", "Five", "Seven", "Two", "Six"},
        "I play as a defensive midfielder for Barcelona and Spain");
        // Index 12. It uses order 9,3,4,8,1,5,7,2,6, and the entries at indexes 13 and 14 reuse
        // that same order and word list.
        beginnerPuzzles.Add(football13);

        //Carrasco  /  Angel Carrasco

        //Nine  /  Three  /  Four  /  Eight  /  One  /  Five  /  Seven  /  Two  /  Six
        Puzzle football14 = new Puzzle(13, "Carrasco",9,new int[] { 9,3,4,8,1,5,7,2,6},new string[] { "Nine", "Three", "Four", "Eight",
        "One", "Five", "Seven", "Two", "Six"},
        "I scored in the 2016 champions league final against Real Madrid");
        // Index 13. Its order and words are identical to index 12, so only its name and clue tell
        // the two apart.
        beginnerPuzzles.Add(football14);


        //Casemiro  /  Carlos Henrique Casemiro

        //Nine  /  Three  /  Four  /  Eight  /  One  /  Five  /  Seven  /  Two  /  Six
        Puzzle football15 = new Puzzle(14, "Casemiro",9,new int[] { 9,3,4,8,1,5,7,2,6},new string[] { "Nine", "Three", "Four", "Eight",
        "One", "Five", "Seven", "Two", "Six"},
        "I play as a defensive midfielder for Real Madrid");
        // Index 14, the last beginner entry. The next index, 15, is the first 16-box puzzle, so
        // after this level LoadNextLevel switches from the BeginnerPuzzle scene to MediumPuzzle.
        beginnerPuzzles.Add(football15);



    }

    /// <summary>
    /// Rebuilds the 30 medium puzzles, with first arguments 15 to 44 and box count 16. Each takes
    /// 16-entry order and word arrays. Every order is an arrangement of 1 to 16, and only nine
    /// distinct orders are used: two appear six times each, one five times, one four times, one
    /// three times, two twice, and two once. In the first entry the word array spells each number
    /// in the same position as the int array.
    /// </summary>
    public static void LoadMediumLevels()
    {
        // Clearing first keeps repeated calls from stacking a second copy of the 30 entries.
        mediumPuzzles.Clear();

        //Cavani
        //13 1 7 10 5 2 6 4 11 3 16 8 14 9 12 15

        Puzzle football1 = new Puzzle(15, "Cavani", 16, new int[] { 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Seven","Ten",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I am the all time top scorer for PSG");

        // The first medium Add lands at index 15, right after the 15 beginner puzzles, which
        // matches its first argument. Its order is 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15.
        mediumPuzzles.Add(football1);



        //Chiellini
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15
      

        Puzzle football2 = new Puzzle(16, "Chiellini", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},

        "I play as a center back for Juventus");

        // Index 16. Its order 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 is reused by the entries at
        // indexes 18, 21, 25, 29 and 32.
        mediumPuzzles.Add(football2);






        //Coutinho / Phillipe Coutinho


        Puzzle football3 = new Puzzle(17, "Coutinho", 16, new int[] { 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Seven","Ten",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I got transfer to Barcelona from Liverpool in a record signing");

        // Index 17. It reuses the order of index 15, which indexes 23, 31 and 36 also share.
        mediumPuzzles.Add(football3);




        //Courtois
        //Thibaut Courtois
        //THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT/TEN/SEVEN/TWELVE/FIFTEEN
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15


        Puzzle football4 = new Puzzle(18, "Courtois", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},
        "I play as a goal keeper for Chelsea");

        // Index 18. It repeats the order first seen at index 16.
        mediumPuzzles.Add(football4);


        //Dani Alves
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football5 = new Puzzle(19, "DaniAlves", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I played for Barcelona,Juventus and PSG in the Champions League");

        // Index 19. Its order 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 also appears at indexes 22,
        // 26, 27, 30 and 41. It differs from the order of index 15 only in swapping 7 and 11.
        mediumPuzzles.Add(football5);




        //De Bruyne
        //NINE/ONE/ELEVEN/FOUR/FIVE/TWO/FIFTEEN/TEN/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/THIRTEEN/TWELVE/SIX
        //9 1 11 4 5 2 15 10 7 3 16 8 14 13 12 6
        Puzzle football6 = new Puzzle(20, "DeBruyne", 16, new int[] { 9,1,11,4,5,2,15,10,7,3,16,8,14,13,12,6 }, new string[] { "Nine","One","Eleven","Four",
        "Five","Two","Fifteen","Ten","Seven","Three","Sixteen","Eight","Fourteen","Thirteen","Twelve","Six"},
        "I play in the midfield for Manchester City");

        // Index 20. Its order 9,1,11,4,5,2,15,10,7,3,16,8,14,13,12,6 repeats at indexes 33, 37 and
        // 44.
        mediumPuzzles.Add(football6);




        //David De Gea
        //THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT/TEN/SEVEN/TWELVE/FIFTEEN
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15
        Puzzle football7 = new Puzzle(21, "DeGea", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},
        "I play as a goal keeper for Manchester United");

        // Index 21, the third use of the order first seen at index 16.
        mediumPuzzles.Add(football7);




        //Diego Costa
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football8 = new Puzzle(22, "DiegoCosta", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a striker for Athletico Madrid");

        // Index 22. It has the same order as index 19.
        mediumPuzzles.Add(football8);



        //Di Maria
        //THIRTEEN/ONE/SEVEN/TEN/FIVE/TWO/SIX/FOUR/ELEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 7 10 5 2 6 4 11 3 16 8 14 9 12 15
        Puzzle football9 = new Puzzle(23, "DiMaria", 16, new int[] { 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Seven","Ten",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a winger for PSG");

        // Index 23. It shares the order of index 15.
        mediumPuzzles.Add(football9);



        //Donnarumma
        //FOURTEEN/NINE/TWELVE/FIFTEEN/FIVE/TWO/SIX/FOUR/ELEVEN/THREE/SIXTEEN/EIGHT/THIRTEEN/ONE/SEVEN/TEN
        //14 9 12 15 5 2 6 4 11 3 16 8 13 1 7 10
        Puzzle football10 = new Puzzle(24, "Donnarumma", 16, new int[] { 14,9,12,15,5,2,6,4,11,3,16,8,13,1,7,10 }, new string[] { "Fourteen","Nine","Twelve","Fifteen",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Thirteen","One","Seven","Ten"},
        "I play as a goal keeper for AC Milan");

        // Index 24. Its order 14,9,12,15,5,2,6,4,11,3,16,8,13,1,7,10 is used by no other medium
        // entry.
        mediumPuzzles.Add(football10);



        //Douglas Costa
        //THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT/TEN/SEVEN/TWELVE/FIFTEEN
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15
        Puzzle football11 = new Puzzle(25, "DouglasCosta", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},
        "I play as a winger for Juventus");

        // Index 25. It repeats the order first seen at index 16.
        mediumPuzzles.Add(football11);


        //Dybala
        //Paulo Dybala
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football12 = new Puzzle(26, "Dybala", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a attacking midfielder for Juventus");

        // Index 26. It repeats the order first seen at index 19.
        mediumPuzzles.Add(football12);


        //Fernandinho
        //Luiz Fernando de Oliveira e Silva / Fernandinho
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football13 = new Puzzle(27, "Fernandinho", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a defensive midfielder for Manchester City");

        // Index 27. It repeats the order first seen at index 19.
        mediumPuzzles.Add(football13);


        //Ousmane Dembele
        //THIRTEEN/THREE/NINE/SIX/TWELVE/FIFTEEN/ELEVEN/ONE/FOURTEEN/EIGHT/FIVE/TWO/SIXTEEN/FOUR/TEN/SEVEN
        //13 3 9 6 12 15 11 1 14 8 5 2 16 4 10 7
        Puzzle football14 = new Puzzle(28, "Dembele", 16, new int[] { 13,3,9,6,12,15,11,1,14,8,5,2,16,4,10,7 }, new string[] { "Thirteen","Three","Nine","Six",
        "Twelve","Fifteen","Eleven","One","Fourteen","Eight","Five","Two","Sixteen","Four","Ten","Seven"},
        "I am the French teenage sensation who got transfered to Barcelona from Dortmund in 2017");

        // Index 28. Its order 13,3,9,6,12,15,11,1,14,8,5,2,16,4,10,7 is the other medium order
        // that appears only once.
        mediumPuzzles.Add(football14);


        //Ignacio Gameiro //Kevin Gameiro
        //THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT/TEN/SEVEN/TWELVE/FIFTEEN
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15

        Puzzle football15 = new Puzzle(29, "Gameiro", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},
        "I am one of the strikers of Athletico Madrid");

        // Index 29. It repeats the order first seen at index 16.
        mediumPuzzles.Add(football15);



        //Diego Godin 
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football16 = new Puzzle(30, "Godin", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I am the Uruguayan defender of Athletico Madrid");

        // Index 30. It repeats the order first seen at index 19.
        mediumPuzzles.Add(football16);



        //Antoine Griezmann
        //THIRTEEN/ONE/SEVEN/TEN/FIVE/TWO/SIX/FOUR/ELEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 7 10 5 2 6 4 11 3 16 8 14 9 12 15
        Puzzle football17 = new Puzzle(31, "Griezmann", 16, new int[] { 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Seven","Ten",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I wear the number 7 shirt at Athletico Madrid");

        // Index 31. It repeats the order of index 15.
        mediumPuzzles.Add(football17);




        //Ilkay Gundogan
        //THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT/TEN/SEVEN/TWELVE/FIFTEEN
        //13 3 9 6 5 2 16 4 11 1 14 8 10 7 12 15
        Puzzle football18 = new Puzzle(32, "Gundogan", 16, new int[] { 13,3,9,6,5,2,16,4,11,1,14,8,10,7,12,15 }, new string[] { "Thirteen","Three","Nine","Six",
        "Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight","Ten","Seven","Twelve","Fifteen"},
        "I was Pep Guardiola's first Manchester City Signing from Dortmund");

        // Index 32, the last of the six entries that share the order of index 16.
        mediumPuzzles.Add(football18);


        //Marek Hamsik
        //NINE/ONE/ELEVEN/FOUR/FIVE/TWO/FIFTEEN/TEN/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/THIRTEEN/TWELVE/SIX
        //9 1 11 4 5 2 15 10 7 3 16 8 14 13 12 6
        Puzzle football19 = new Puzzle(33, "Hamsik", 16, new int[] { 9,1,11,4,5,2,15,10,7,3,16,8,14,13,12,6 }, new string[] { "Nine","One","Eleven","Four",
        "Five","Two","Fifteen","Ten","Seven","Three","Sixteen","Eight","Fourteen","Thirteen","Twelve","Six"},
        "I am Napoli's record goal scorer");

        // Index 33. It repeats the order of index 20.
        mediumPuzzles.Add(football19);




        //Eden Hazard
        //TEN/SEVEN/TWELVE/FIFTEEN/THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT
        //10 7 12 15 13 3 9 6 5 2 16 4 11 1 14 8
        Puzzle football20 = new Puzzle(34, "Hazard", 16, new int[] { 10,7,12,15,13,3,9,6,5,2,16,4,11,1,14,8 }, new string[] { "Ten","Seven","Twelve","Fifteen",
        "Thirteen","Three","Nine","Six","Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight"},
        "I wear the number 10 shirt at Chelsea");

        // Index 34. It shares order 10,7,12,15,13,3,9,6,5,2,16,4,11,1,14,8 with index 42 only.
        mediumPuzzles.Add(football20);




        
        //Gonzalo Higuain
        //NINE/FOUR/ELEVEN/TWO/SIXTEEN/TEN/SEVEN/TWELVE/FIFTEEN/THIRTEEN/THREE/ONE/FOURTEEN/EIGHT/SIX/FIVE
        //9 4 11 2 16 10 7 12 15 13 3 1 14 8 6 5
        Puzzle football21 = new Puzzle(35, "Higuian", 16, new int[] { 9,4,11,2,16,10,7,12,15,13,3,1,14,8,6,5 }, new string[] { "Nine","Four","Eleven","Two",
        "Sixteen","Ten","Seven","Twelve","Fifteen","Thirteen","Three","One","Fourteen","Eight","Six","Five"},
        "I am nicknamed El Pipita and play for Juventus");

        // Index 35. It shares order 9,4,11,2,16,10,7,12,15,13,3,1,14,8,6,5 with index 40 only.
        mediumPuzzles.Add(football21);




        //Mats Hummels

        //THIRTEEN/ONE/SEVEN/TEN/FIVE/TWO/SIX/FOUR/ELEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 7 10 5 2 6 4 11 3 16 8 14 9 12 15
        Puzzle football22 = new Puzzle(36, "Hummels", 16, new int[] { 13,1,7,10,5,2,6,4,11,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Seven","Ten",
        "Five","Two","Six","Four","Eleven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I am the German center back who left Dortmund for Bayern Munich in 2016");

        // Index 36, the last of the five entries that share the order of index 15.
        mediumPuzzles.Add(football22);




        //Mauro Icardi
        //NINE/ONE/ELEVEN/FOUR/FIVE/TWO/FIFTEEN/TEN/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/THIRTEEN/TWELVE/SIX
        //9 1 11 4 5 2 15 10 7 3 16 8 14 13 12 6
        Puzzle football23 = new Puzzle(37, "Icardi", 16, new int[] { 9,1,11,4,5,2,15,10,7,3,16,8,14,13,12,6 }, new string[] { "Nine","One","Eleven","Four",
        "Five","Two","Fifteen","Ten","Seven","Three","Sixteen","Eight","Fourteen","Thirteen","Twelve","Six"},
        "I am the captain of Inter Milan");

        // Index 37. It repeats the order of index 20.
        mediumPuzzles.Add(football23);



        //Andres Iniesta
        //THREE/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THIRTEEN/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //3 1 11 10 5 2 6 4 7 13 16 8 14 9 12 15
        Puzzle football24 = new Puzzle(38, "Iniesta", 16, new int[] { 3,1,11,10,5,2,6,4,7,13,16,8,14,9,12,15 }, new string[] { "Three","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Thirteen","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I won Spain the World Cup in 2010");

        // Index 38. Its order 3,1,11,10,5,2,6,4,7,13,16,8,14,9,12,15 is shared with indexes 39 and
        // 43. It differs from the order of index 19 only in swapping the 3 and the 13.
        mediumPuzzles.Add(football24);


        //James Rodriguez
        //THREE/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THIRTEEN/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //3 1 11 10 5 2 6 4 7 13 16 8 14 9 12 15

        Puzzle football25 = new Puzzle(39, "James", 16, new int[] { 3,1,11,10,5,2,6,4,7,13,16,8,14,9,12,15 }, new string[] { "Three","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Thirteen","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I am the captain of Colombia and play for Bayern Munich");

        // Index 39. It has the same order as index 38.
        mediumPuzzles.Add(football25);



        //Gabriel Jesus
        //NINE/FOUR/ELEVEN/TWO/SIXTEEN/TEN/SEVEN/TWELVE/FIFTEEN/THIRTEEN/THREE/ONE/FOURTEEN/EIGHT/SIX/FIVE
        //9 4 11 2 16 10 7 12 15 13 3 1 14 8 6 5
        Puzzle football26 = new Puzzle(40, "Jesus", 16, new int[] { 9,4,11,2,16,10,7,12,15,13,3,1,14,8,6,5 }, new string[] { "Nine","Four","Eleven","Two",
        "Sixteen","Ten","Seven","Twelve","Fifteen","Thirteen","Three","One","Fourteen","Eight","Six","Five"},
        "I signed for Manchester City from Palmeiras in 2017");

        // Index 40. It has the same order as index 35.
        mediumPuzzles.Add(football26);



        //Harry Kane
        //THIRTEEN/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //13 1 11 10 5 2 6 4 7 3 16 8 14 9 12 15
        Puzzle football27 = new Puzzle(41, "Kane", 16, new int[] { 13,1,11,10,5,2,6,4,7,3,16,8,14,9,12,15 }, new string[] { "Thirteen","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Three","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a center formward for Tottenham Hotspurs");

        // Index 41, the last of the six entries that share the order of index 19.
        mediumPuzzles.Add(football27);




        //Ngolo Kante
        //TEN/SEVEN/TWELVE/FIFTEEN/THIRTEEN/THREE/NINE/SIX/FIVE/TWO/SIXTEEN/FOUR/ELEVEN/ONE/FOURTEEN/EIGHT
        //10 7 12 15 13 3 9 6 5 2 16 4 11 1 14 8
        Puzzle football28 = new Puzzle(42, "Kante", 16, new int[] { 10,7,12,15,13,3,9,6,5,2,16,4,11,1,14,8 }, new string[] { "Ten","Seven","Twelve","Fifteen",
        "Thirteen","Three","Nine","Six","Five","Two","Sixteen","Four","Eleven","One","Fourteen","Eight"},
        "I play as a defensive midfielder for Chelsea");

        // Index 42. It has the same order as index 34.
        mediumPuzzles.Add(football28);



        
        //Joshua Kimmich
        //THREE/ONE/ELEVEN/TEN/FIVE/TWO/SIX/FOUR/SEVEN/THIRTEEN/SIXTEEN/EIGHT/FOURTEEN/NINE/TWELVE/FIFTEEN
        //3 1 11 10 5 2 6 4 7 13 16 8 14 9 12 15
        Puzzle football29 = new Puzzle(43, "Kimmich", 16, new int[] { 3,1,11,10,5,2,6,4,7,13,16,8,14,9,12,15 }, new string[] { "Three","One","Eleven","Ten",
        "Five","Two","Six","Four","Seven","Thirteen","Sixteen","Eight","Fourteen","Nine","Twelve","Fifteen"},
        "I play as a right back for Bayern Munich");

        // Index 43, the third entry with the order of index 38.
        mediumPuzzles.Add(football29);



        
        //Jorge Resurrecion Merodio / Koke
        //NINE/ONE/ELEVEN/FOUR/FIVE/TWO/FIFTEEN/TEN/SEVEN/THREE/SIXTEEN/EIGHT/FOURTEEN/THIRTEEN/TWELVE/SIX
        //9 1 11 4 5 2 15 10 7 3 16 8 14 13 12 6
        Puzzle football30 = new Puzzle(44, "Koke", 16, new int[] { 9,1,11,4,5,2,15,10,7,3,16,8,14,13,12,6 }, new string[] { "Nine","One","Eleven","Four",
        "Five","Two","Fifteen","Ten","Seven","Three","Sixteen","Eight","Fourteen","Thirteen","Twelve","Six"},
        "I wear the number 6 shirt at Athletico Madrid");

        // Index 44, the last medium entry. Index 45 is the first 25-box puzzle, so after this
        // level LoadNextLevel opens the HardPuzzle scene.
        mediumPuzzles.Add(football30);


    }

    /// <summary>
    /// Rebuilds the 50 hard puzzles, with first arguments 45 to 94 and box count 25. Each takes
    /// 25-entry order and word arrays, and every order is an arrangement of 1 to 25. Only eight
    /// distinct orders are used: one appears 14 times, one 11 times, one 7 times, one 6 times, two
    /// 4 times each, one 3 times, and one once. In the first entry, each word spells the number at
    /// the same position in the int array.
    /// </summary>
    public static void LoadHardLevels()
    {
        // Clearing first keeps repeated calls from stacking a second copy of the 50 entries.
        hardPuzzles.Clear();

        //Toni Kroos
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football1 = new Puzzle(45, "Kroos",25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am Germany's and Real Madrid's midfield controller");

        // Index 45, the first hard puzzle. Its order
        // 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 is used by 11 hard
        // entries.
        hardPuzzles.Add(football1);



        //Alexandre Lacazette
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football2 = new Puzzle(46, "Lacazette", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I am the striker who got transfered to Arsenal from Lyon in 2017");

        // Index 46. Its order 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 is
        // shared by 7 hard entries.
        hardPuzzles.Add(football2);



        //Philipp Lahm
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football3 = new Puzzle(47, "Lahm", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am the right-back who captained Germany to 2016 world cup victory");

        // Index 47. It uses the same order as index 45.
        hardPuzzles.Add(football3);


        //Roberts Lewandowski
        //FOURTEEN/SEVEN/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //14 7 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football4 = new Puzzle(48, "Lewandowski", 25, new int[] { 14,7,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "Fourteen","Seven","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I scored the famous 5 goals in 9 minutes for Bayern Munich against Wolfsburg in 2016");

        // Index 48 has the only order that starts 14,7,6,9,25,17,15,4, and no other entry uses it.
        // That opening is the first eight values of index 45's order with its two blocks of four
        // swapped, and from the ninth value on the two orders are identical.
        hardPuzzles.Add(football4);



        //Hugo Lloris
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football5 = new Puzzle(49, "Loris", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the goal keeper of Tottenham Hotspurs");

        // Index 49. Its order 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 is
        // used by 14 hard entries, more than any other order in the catalogue.
        hardPuzzles.Add(football5);



        //Romelu Demetri Lukaku Menama
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football6 = new Puzzle(50, "Lukaku", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I was involed in Everton's record transfer sale to Manchester United in 2017");

        // Index 50. It repeats the order of index 45.
        hardPuzzles.Add(football6);



        
        //Riyad Mahrez //Mahrez //Riyad Mohamad Mahrez //Riyad Fawzi Salah Mhrez 
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN
        //14 7 17 15 4 6 9 25 13 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19
        Puzzle football7 = new Puzzle(51, "Mahrez", 25, new int[] { 14,7,17,15,4,6,9,25,13,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen","Four",
        "Six","Nine","TwentyFive","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen"},
        "I am the PFA Player of the year award winner for 2015-2016 seas");

        // Index 51. Its order 14,7,17,15,4,6,9,25,13,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19 is
        // shared with indexes 55 and 61.
        hardPuzzles.Add(football7);



        //Sadiou Mane
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football8 = new Puzzle(52, "Mane", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7  }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the winger of Liverpool who was bought from Southampton in 2016");

        // Index 52. It repeats the order of index 49.
        hardPuzzles.Add(football8);



        
        //Marcelo Vieira da Silva Junior
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football9 = new Puzzle(53, "Marcelo", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am the Brazilian left back of Real Madrid");

        // Index 53. It repeats the order of index 45.
        hardPuzzles.Add(football9);


        //Javier Alejandro Mascherano
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football10 = new Puzzle(54, "Mascherano", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7  }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the Argentine midfielder who went to Barcelona from Liverpool in 2010");

        // Index 54. It repeats the order of index 49.
        hardPuzzles.Add(football10);


        
        //Juan Mata
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN
        //14 7 17 15 4 6 9 25 13 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19
        Puzzle football11 = new Puzzle(55, "Mata", 25, new int[] { 14,7,17,15,4,6,9,25,13,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Four","Six","Nine","TwentyFive","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen"},
        "I scored the famous scissor kick goal at Juanfield (Anfield) for Manchester United in 2015 season");

        // Index 55. It shares the order of index 51.
        hardPuzzles.Add(football11);



        //Blaise Matuidi
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football12 = new Puzzle(56, "Matuidi", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I play in the midfield for Juventus");

        // Index 56. It repeats the order of index 49, with the whole word array on one source
        // line.
        hardPuzzles.Add(football12);



        //Lionel Messi
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football13 = new Puzzle(57, "Messi", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "GOAT");

        // Index 57. Its clue argument is a single word rather than a sentence, and nothing in this
        // class depends on clue length.
        hardPuzzles.Add(football13);


        
        //Henrikh Mkhitaryan
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football14 = new Puzzle(58, "Mkhitaryan", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I scored the famous scorpion kick goal for Manchester United in 2017 season");

        // Index 58. It repeats the order of index 45.
        hardPuzzles.Add(football14);



        
        //Luka Modric
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football15 = new Puzzle(59, "Modric", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the Croatian midfield wizard");

        // Index 59. It repeats the order of index 49.
        hardPuzzles.Add(football15);



        //Alvaro Morata
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football16 = new Puzzle(60, "Morata", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am Chelsea's clud record signing for 2017");

        // Index 60. It repeats the order of index 45.
        hardPuzzles.Add(football16);





        
        //Thomas Muller
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN
        //14 7 17 15 4 6 9 25 13 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19
        Puzzle football17 = new Puzzle(61, "Muller", 25, new int[] { 14,7,17,15,4,6,9,25,13,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Four","Six","Nine","TwentyFive","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen"},
        "I am the German forward who plays for Bayern Munich");

        // Index 61, the third and last entry with the order of index 51.
        hardPuzzles.Add(football17);



        
        //Luis Carlos Almeida da Cunha / Nani
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football18 = new Puzzle(62, "Nani", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I got transfer to Fenerbahc from Manchester United in 2015");

        // Index 62. It repeats the order of index 49.
        hardPuzzles.Add(football18);



        //Keylor Navas
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football19 = new Puzzle(63, "Navas", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I am the goal keepr for Real Madrid");

        // Index 63. It repeats the order of index 46.
        hardPuzzles.Add(football19);



        //Manuel Neuer
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football20 = new Puzzle(64, "Neuer", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine",
        "TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the goal keeper of Bayern Munich");

        // Index 64. It repeats the order of index 49.
        hardPuzzles.Add(football20);




        //Neymar
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football21 = new Puzzle(65, "Neymar", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I am the current all time record transfer in football history");

        // Index 65. It repeats the order of index 46.
        hardPuzzles.Add(football21);



        //Jan Oblak
        //ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYONE/TEN/SIXTEEN/THREE/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO
        //11 19 14 7 21 10 16 3 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2
        Puzzle football22 = new Puzzle(66, "Oblak", 25, new int[] { 11,19,14,7,21,10,16,3,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2 }, new string[] { "Eleven","Nineteen","Fourteen","Seven",
        "TwentyOne","Ten","Sixteen","Three","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two"},
        "I was the losing penalty shootout goal keeper in the Champions League Final of 2016");

        // Index 66. Its order 11,19,14,7,21,10,16,3,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2 is
        // shared with indexes 69, 84 and 90.
        hardPuzzles.Add(football22);




        //Mesut Ozil
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football23 = new Puzzle(67, "Ozil", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen",
        "TwentyTwo","Twenty","Five","One","TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I am the German assist master");

        // Index 67. Its order 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 is
        // shared with indexes 68, 73, 78, 85 and 91.
        hardPuzzles.Add(football23);



        //Rui Manuel César Patrício
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football24 = new Puzzle(68, "Patricio", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen",
        "TwentyTwo","Twenty","Five","One","TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I am the Portuguese GoalKeeper who plays for Sporting");

        // Index 68. It repeats the order of index 67.
        hardPuzzles.Add(football24);

        
        //Dimitri Payet
        //ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYONE/TEN/SIXTEEN/THREE/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO
        //11 19 14 7 21 10 16 3 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2
        Puzzle football25 = new Puzzle(69, "Payet", 25, new int[] { 11,19,14,7,21,10,16,3,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2 }, new string[] { "Eleven","Nineteen","Fourteen",
        "Seven","TwentyOne","Ten","Sixteen","Three","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight",
        "One","TwentyFour","Five","Two"},
        "I went to West Ham United from Marseille in 2015 and then returned to Marseille in 2017");

        // Index 69. Its word array is split over three source lines but still holds 25 entries,
        // matching its order, which is the same as index 66.
        hardPuzzles.Add(football25);



        //Felipe Luis Pereira da Costa / Pepe
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football26 = new Puzzle(70, "Pepe", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I was the Man of the Match in Euro 2016 final");

        // Index 70. It repeats the order of index 46.
        hardPuzzles.Add(football26);




        //Gerard Pique
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football27 = new Puzzle(71, "Pique", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty",
        "Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am married to the famous singer Shakira");

        // Index 71. It repeats the order of index 49.
        hardPuzzles.Add(football27);



        
        //Miralem Pjanic
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football28 = new Puzzle(72, "Pjanic", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I got transfer to Juventus from Roma in 2016");

        // Index 72. It repeats the order of index 46.
        hardPuzzles.Add(football28);




        //Paul Labile Pogba
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football29 = new Puzzle(73, "Pogba", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen","TwentyTwo","Twenty","Five","One",
        "TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I was involved in a record transfer to Manchester United from Juventus in 2016");

        // Index 73. It repeats the order of index 67.
        hardPuzzles.Add(football29);



        
        //Ivan Rakitic
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football30 = new Puzzle(74, "Rakitic", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I play in Barcelona's midfield");

        // Index 74. It repeats the order of index 45.
        hardPuzzles.Add(football30);

        
        
        //Sergio Ramos
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football31 = new Puzzle(75, "Ramos", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo",
        "Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I have the current La Liga record for red cards");

        // Index 75. It repeats the order of index 49.
        hardPuzzles.Add(football31);


        
        //Aaron William Ramsey
        //FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR
        //5 2 21 10 16 3 11 19 14 7 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24
        Puzzle football32 = new Puzzle(76, "Ramsey", 25, new int[] { 5,2,21,10,16,3,11,19,14,7,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24 }, new string[] { "Five","Two","TwentyOne","Ten","Sixteen",
        "Three","Eleven","Nineteen","Fourteen","Seven","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour"},
        "I am Arsenal's attacking midfielder");

        // Index 76. Its order 5,2,21,10,16,3,11,19,14,7,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24 is
        // shared with indexes 77, 86 and 92.
        hardPuzzles.Add(football32);


        
        //Marcus Rashford
        //FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR
        //5 2 21 10 16 3 11 19 14 7 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24
        Puzzle football33 = new Puzzle(77, "Rashford", 25, new int[] { 5,2,21,10,16,3,11,19,14,7,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24 }, new string[] { "Five","Two","TwentyOne","Ten","Sixteen",
        "Three","Eleven","Nineteen","Fourteen","Seven","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour"},
        "I am Manchester United's academy lad");

        // Index 77. It repeats the order of index 76.
        hardPuzzles.Add(football33);



        
        //Renato Sanches
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football34 = new Puzzle(78, "RenatoSanchez", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen",
        "TwentyTwo","Twenty","Five","One","TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I went to Bayern Munich after Euro 2016 but flopped badly");

        // Index 78. It repeats the order of index 67.
        hardPuzzles.Add(football34);



        
        //Arjen Robben
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football35 = new Puzzle(79, "Robben", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I have played for Chelsea, Real Madrid and Bayern Munich");

        // Index 79. It repeats the order of index 46.
        hardPuzzles.Add(football35);



        
        //Ronaldo
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football36 = new Puzzle(80, "Ronaldo", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six",
        "Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the all time record goal scorer for Real Madrid and Portugal");

        // Index 80. It repeats the order of index 49.
        hardPuzzles.Add(football36);



        
        //Wayne Rooney
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football37 = new Puzzle(81, "Rooney", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am the all time record goal scorer for Manchester United and England");

        // Index 81. It repeats the order of index 45.
        hardPuzzles.Add(football37);


        
        //Mohamed Salah
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football38 = new Puzzle(82, "Salah", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive",
        "Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the Egyptian Wizard who plays for Liverpool");

        // Index 82. It repeats the order of index 49.
        hardPuzzles.Add(football38);




        
        //Alexis Sanchez
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football39 = new Puzzle(83, "Sanchez", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I went to Manchester United in a player swap deal from Arsenal");

        // Index 83. It repeats the order of index 45.
        hardPuzzles.Add(football39);



        
        //Schmeichel
        //ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYONE/TEN/SIXTEEN/THREE/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO
        //11 19 14 7 21 10 16 3 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2
        Puzzle football40 = new Puzzle(84, "Schmeichel", 25, new int[] { 11,19,14,7,21,10,16,3,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2 }, new string[] { "Eleven","Nineteen","Fourteen","Seven",
        "TwentyOne","Ten","Sixteen","Three","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two"},
        "I am the son of Manchester United legend Peter Schmeichel");

        // Index 84. It repeats the order of index 66.
        hardPuzzles.Add(football40);


        
        //David Josue Jimenez Silva
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football41 = new Puzzle(85, "Silva", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen","TwentyTwo",
        "Twenty","Five","One","TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I am the midfield magician for Manchester City who joined from Valencia");

        // Index 85. It repeats the order of index 67.
        hardPuzzles.Add(football41);



        
        //Raheem Sterling //Raheem Shaquille Sterling 
        //FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR
        //5 2 21 10 16 3 11 19 14 7 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24
        Puzzle football42 = new Puzzle(86, "Sterling", 25, new int[] { 5,2,21,10,16,3,11,19,14,7,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24 }, new string[] { "Five","Two","TwentyOne","Ten","Sixteen",
        "Three","Eleven","Nineteen","Fourteen","Seven","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour"},
        "I play on both wings for Manchester City and England");

        // Index 86. It repeats the order of index 76.
        hardPuzzles.Add(football42);



        //Luis Alberto Suárez Díaz
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football43 = new Puzzle(87, "Suarez", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive",
        "Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I was famously banned from football for my bite on Italian defender");

        // Index 87. It repeats the order of index 49.
        hardPuzzles.Add(football43);

        
        //Thiago Alcantara
        //FOURTEEN/SEVEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/TWENTYTHREE/TWELVE/THREE/ELEVEN/NINETEEN/FOUR/SIX/NINE/TWENTYFIVE/THIRTEEN
        //14 7 17 15 18 22 20 8 1 24 5 2 21 10 16 23 12 3 11 19 4 6 9 25 13
        Puzzle football44 = new Puzzle(88, "Thiago", 25, new int[] { 14,7,17,15,18,22,20,8,1,24,5,2,21,10,16,23,12,3,11,19,4,6,9,25,13 }, new string[] { "Fourteen","Seven","Seventeen","Fifteen",
        "Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","TwentyThree","Twelve","Three","Eleven","Nineteen","Four","Six","Nine","TwentyFive","Thirteen"},
        "I am the attacking midfielder who joined Bayern Munich from Barcelona in 2013");

        // Index 88, the last of the seven entries with the order of index 46.
        hardPuzzles.Add(football44);



        //Thiago Silva
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football45 = new Puzzle(89, "Thiago Silva", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I am the Brazilian center back who went to PSG in 2012");

        // Index 89. It repeats the order of index 45.
        hardPuzzles.Add(football45);




        
        //Francesco Totti
        //ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYONE/TEN/SIXTEEN/THREE/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO
        //11 19 14 7 21 10 16 3 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2
        Puzzle football46 = new Puzzle(90, "Totti", 25, new int[] { 11,19,14,7,21,10,16,3,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2 }, new string[] { "Eleven","Nineteen","Fourteen","Seven",
        "TwentyOne","Ten","Sixteen","Three","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two"},
        "I am the King of Rome");

        // Index 90, the last of the four entries with the order of index 66.
        hardPuzzles.Add(football46);




        //Jamie Vardy
        //FOUR/SIX/THREE/ELEVEN/NINETEEN/TWENTYTWO/TWENTY/FIVE/ONE/TWENTYFOUR/EIGHT/TWO/TWENTYONE/TEN/SEVEN/FOURTEEN/SIXTEEN/SEVENTEEN/FIFTEEN/EIGHTEEN/TWENTYTHREE/TWELVE/NINE/TWENTYFIVE/THIRTEEN
        //4 6 3 11 19 22 20 5 1 24 8 2 21 10 7 14 16 17 15 18 23 12 9 25 13
        Puzzle football47 = new Puzzle(91, "Vardy", 25, new int[] { 4,6,3,11,19,22,20,5,1,24,8,2,21,10,7,14,16,17,15,18,23,12,9,25,13 }, new string[] { "Four","Six","Three","Eleven","Nineteen",
        "TwentyTwo","Twenty","Five","One","TwentyFour","Eight","Two","TwentyOne","Ten","Seven","Fourteen","Sixteen","Seventeen","Fifteen","Eighteen","TwentyThree","Twelve","Nine","TwentyFive","Thirteen"},
        "I was their top scorer when Leicester City won the League in 2016");

        // Index 91, the last of the six entries with the order of index 67.
        hardPuzzles.Add(football47);



        
        //Marco Veratti
        //FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN/TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR
        //5 2 21 10 16 3 11 19 14 7 23 12 6 9 25 17 15 4 13 18 22 20 8 1 24
        Puzzle football48 = new Puzzle(92, "Veratti", 25, new int[] { 5,2,21,10,16,3,11,19,14,7,23,12,6,9,25,17,15,4,13,18,22,20,8,1,24 }, new string[] { "Five","Two","TwentyOne","Ten","Sixteen",
        "Three","Eleven","Nineteen","Fourteen","Seven","TwentyThree","Twelve","Six","Nine","TwentyFive","Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo",
        "Twenty","Eight","One","TwentyFour"},
        "I am the defensive midfielder for PSG and I am Italian");

        // Index 92, the last of the four entries with the order of index 76.
        hardPuzzles.Add(football48);



        
        //Arturo Erasmo Vidal Pardo
        //TWENTYTHREE/TWELVE/SIX/NINE/TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/FOURTEEN/SEVEN
        //23 12 6 9 25 17 15 4 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 14 7
        Puzzle football49 = new Puzzle(93, "Vidal", 25, new int[] { 23,12,6,9,25,17,15,4,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,14,7 }, new string[] { "TwentyThree","Twelve","Six","Nine","TwentyFive",
        "Seventeen","Fifteen","Four","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","Fourteen","Seven"},
        "I am the chilean midfielder who plays at Bayern Munich");

        // Index 93, the last of the fourteen entries with the order of index 49.
        hardPuzzles.Add(football49);



        //Zlatan Ibrahimovic
        //TWENTYFIVE/SEVENTEEN/FIFTEEN/FOUR/FOURTEEN/SEVEN/SIX/NINE/THIRTEEN/EIGHTEEN/TWENTYTWO/TWENTY/EIGHT/ONE/TWENTYFOUR/FIVE/TWO/TWENTYONE/TEN/SIXTEEN/THREE/ELEVEN/NINETEEN/TWENTYTHREE/TWELVE
        //25 17 15 4 14 7 6 9 13 18 22 20 8 1 24 5 2 21 10 16 3 11 19 23 12
        Puzzle football50 = new Puzzle(94, "Zlatan", 25, new int[] { 25,17,15,4,14,7,6,9,13,18,22,20,8,1,24,5,2,21,10,16,3,11,19,23,12 }, new string[] { "TwentyFive","Seventeen","Fifteen","Four","Fourteen",
        "Seven","Six","Nine","Thirteen","Eighteen","TwentyTwo","Twenty","Eight","One","TwentyFour","Five","Two","TwentyOne","Ten","Sixteen","Three","Eleven","Nineteen","TwentyThree","Twelve"},
        "I have won the title in all the Big Leagues except England");

        // Index 94, the final entry. LoadNextLevel hard-codes 95 as one past this index. If a
        // puzzle were appended after this one, that 95 would no longer mark the end of the list.
        hardPuzzles.Add(football50);



    }



    /// <summary>
    /// Rebuilds allPuzzles from scratch. Each tier loader first fills its own list, then the lists
    /// are appended in beginner, medium, hard order, giving 15 + 30 + 50 = 95 entries at indexes 0
    /// to 94. The order of the three AddRange calls fixes every index, so it has to match the
    /// first-argument ranges the loaders use. A second call yields the same 95 entries, not 190.
    /// Both navigation methods need this to have run first.
    /// </summary>
    public static void LoadAllLevels()
    {
        // Without this clear, a second call would append another 95 entries behind the first 95.
        // Count would then be 190, which changes where LoadNextLevel's replay path stops.
        allPuzzles.Clear();
        // Each loader clears its own list before filling it, so entries left over from an earlier
        // standalone loader call do not get copied twice.
        LoadBeginnerLevels();
        LoadMediumLevels();
        LoadHardLevels();

        // AddRange copies the puzzle references into allPuzzles' own storage. The Clear calls
        // below therefore leave these entries in place.
        allPuzzles.AddRange(beginnerPuzzles);
        allPuzzles.AddRange(mediumPuzzles);
        allPuzzles.AddRange(hardPuzzles);
        
        // After these three clears the tier lists are empty. Code that reads beginnerPuzzles,
        // mediumPuzzles or hardPuzzles after a full load gets zero items, and must use allPuzzles
        // or call a tier loader again.
        beginnerPuzzles.Clear();
        mediumPuzzles.Clear();
        hardPuzzles.Clear();

        
    }

   

    
    /// <summary>
    /// Reads the saved coin total, which is 0 when the key has never been set. The key is spelled
    /// TotalCoints, so whatever stores coins must use that exact string for this method to see the
    /// value.
    /// </summary>
    public static int GetUserCoins()
    {
        // PlayerPrefs.GetInt with no default argument falls back to 0 for a missing key.
        return PlayerPrefs.GetInt("TotalCoints");
    }


    /// <summary>
    /// Chooses the puzzle after the one just finished and opens its scene. When the saved current
    /// level equals the saved highest level, progress may advance and currentPuzzle is consulted.
    /// Otherwise only the current level steps forward. Both paths end either in LevelSelection,
    /// once past the last puzzle, or in BeginnerPuzzle, MediumPuzzle or HardPuzzle, chosen by the
    /// next entry's box count.
    /// </summary>
    public static void LoadNextLevel()
    {
        // Both keys read 0 when unset, so with no saved progress the two values are equal and the
        // first branch below is taken.
        int userMaxLevel = PlayerPrefs.GetInt("UserMaxReachLevel");
        int userCurrentLevel = PlayerPrefs.GetInt("UserCurrentLevel");


        // Example: if LoadSelectedLevel set UserCurrentLevel to 5 while UserMaxReachLevel is 20,
        // this test fails. The else branch then steps through 6, 7 and so on, one per call, until
        // the two keys meet at 20 and later calls return here.
        if (userMaxLevel == userCurrentLevel)
        {
            // With 95 puzzles the highest valid level is 94. Once UserMaxReachLevel has reached
            // 95, this branch is skipped and the method returns without loading any scene.
            if (userMaxLevel < 95)
            {
                int nextLevel;

                // Progress advances only when the puzzle just played is the highest level reached.
                // Example: both keys are 7 and currentPuzzle.puzzleLevel is 7. Both keys become 8,
                // nextLevel is 8, that entry has 9 boxes, and BeginnerPuzzle opens.
                if (currentPuzzle.puzzleLevel == userMaxLevel)
                {
                    // The two keys are raised together so they stay equal. The next call therefore
                    // takes this same branch again.
                    PlayerPrefs.SetInt("UserCurrentLevel", PlayerPrefs.GetInt("UserCurrentLevel")
                     + 1);

                    // UserMaxReachLevel only ever changes here, by one per call, so it can never
                    // go past 95.
                    PlayerPrefs.SetInt("UserMaxReachLevel", PlayerPrefs.GetInt("UserMaxReachLevel")
                        + 1);

                    // Read back after the write, so nextLevel is the new highest level. For
                    // example, after finishing level 14 it is 15, which selects the first 16-box
                    // puzzle and the MediumPuzzle scene.
                    nextLevel = PlayerPrefs.GetInt("UserMaxReachLevel");

                }
                else
                {
                    // Here the keys are equal but the puzzle just played has a different level, so
                    // neither key changes. Example: both keys are 10 and currentPuzzle.puzzleLevel
                    // is 6. nextLevel becomes 7, its scene opens, and the saved values stay at 10.
                    nextLevel = currentPuzzle.puzzleLevel + 1;
                }

                

                // Finishing level 94 at the highest level raises both keys to 95 and arrives here.
                // There is no allPuzzles[95], so the method returns to LevelSelection before the
                // indexing below.
                if (nextLevel == 95)
                {
                    SceneManager.LoadScene("LevelSelection");
                    return;
                }

                
                // allPuzzles must already be filled by LoadAllLevels, because indexing an empty
                // List throws ArgumentOutOfRangeException. The three checks are separate ifs, but
                // a puzzle has only one box count, so at most one scene loads. A count other than
                // 9, 16 or 25 loads none.
                if (allPuzzles[nextLevel].puzzleBoxes == 9)
                {
                    SceneManager.LoadScene("BeginnerPuzzle");
                }
                // Indexes 15 to 44 hold the 16-box puzzles.
                if (allPuzzles[nextLevel].puzzleBoxes == 16)
                {
                    SceneManager.LoadScene("MediumPuzzle");
                }
                // Indexes 45 to 94 hold the 25-box puzzles.
                if (allPuzzles[nextLevel].puzzleBoxes == 25)
                {
                    SceneManager.LoadScene("HardPuzzle");
                }
            }
        }
        else
        {
            // On this path only UserCurrentLevel moves, so UserMaxReachLevel is never raised here
            // and currentPuzzle is not read.
            PlayerPrefs.SetInt("UserCurrentLevel", PlayerPrefs.GetInt("UserCurrentLevel")
                     + 1);

            // Read back after the increment. For example, a saved current level of 4 yields 5.
            int nextLevel = PlayerPrefs.GetInt("UserCurrentLevel");

            // This bound uses the list's Count instead of the literal 95, so after a full load it
            // triggers at 95. If allPuzzles is empty, every value triggers it, sending the player
            // to LevelSelection instead of throwing.
            if (nextLevel >= allPuzzles.Count)
            {
                SceneManager.LoadScene("LevelSelection");
                return;
            }

            // Uses the same box-count dispatch as the other branch. For example, nextLevel 5 finds
            // 9 boxes and opens BeginnerPuzzle, while 44 finds 16 and opens MediumPuzzle.
            if (allPuzzles[nextLevel].puzzleBoxes == 9)
            {
                SceneManager.LoadScene("BeginnerPuzzle");
            }
            if (allPuzzles[nextLevel].puzzleBoxes == 16)
            {
                SceneManager.LoadScene("MediumPuzzle");
            }
            if (allPuzzles[nextLevel].puzzleBoxes == 25)
            {
                SceneManager.LoadScene("HardPuzzle");
            }
        }
    }


    /// <summary>
    /// Returns the saved highest level reached, or 0 if it was never saved. Its value runs from 0
    /// to 95, since LoadNextLevel raises it one step at a time and stops at 95.
    /// </summary>
    public static int GetCurrentMaxLevel()
    {
        return PlayerPrefs.GetInt("UserMaxReachLevel");
    }

    /// <summary>
    /// Returns the saved level being played, or 0 if it was never saved. LoadSelectedLevel sets it
    /// to the chosen puzzle's level, and LoadNextLevel raises it by one.
    /// </summary>
    public static int GetCurrentLevel()
    {
        return PlayerPrefs.GetInt("UserCurrentLevel");
    }

    /// <summary>
    /// Opens a chosen puzzle directly: it stores the puzzle, records its level as the current one,
    /// and loads the scene for its box count. UserMaxReachLevel is left untouched, and no check
    /// against it is made. Choosing a level below the highest reached puts the two keys out of
    /// step, so the next LoadNextLevel call takes its replay path. A null argument throws when
    /// puzzleLevel is read.
    /// </summary>
    public static void LoadSelectedLevel(Puzzle levelPuzzle)
    {
        // Assigned before the scene load so the static field already holds the choice when the new
        // scene's code runs.
        selectedLevelPuzzle = levelPuzzle;
        // LoadNextLevel continues from this value. For example, choosing level 30 while the
        // highest level is 40 leads the next LoadNextLevel call to level 31.
        PlayerPrefs.SetInt("UserCurrentLevel", selectedLevelPuzzle.puzzleLevel);
        // Uses the same 9, 16 or 25 dispatch as LoadNextLevel. A puzzle whose box count is none of
        // these is still recorded above, but no scene loads.
        if (levelPuzzle.puzzleBoxes == 9)
        {
            SceneManager.LoadScene("BeginnerPuzzle");
        }
        if (levelPuzzle.puzzleBoxes == 16)
        {
            SceneManager.LoadScene("MediumPuzzle");
        }
        if (levelPuzzle.puzzleBoxes == 25)
        {
            SceneManager.LoadScene("HardPuzzle");
        }
    }
}
