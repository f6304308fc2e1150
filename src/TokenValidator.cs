/*
 * Maps parser states to sets of allowed token kinds, and records tokens whose kind differs from a
 * required one. CreateSet builds a fixed-width bit set with the given kinds switched on.
 * GetExpectedSet turns a state number into such a set, either from the static expectedSets table
 * or by calling CreateSet, and throws for a state with no case. Expect and ReportUnexpected are
 * instance methods: a mismatch writes two lines to log and adds the token to unexpectedTokens, and
 * control returns to the caller without an exception.
 */
using System;
using System.Collections;

public partial class TokenValidator
{
    /// <summary>
    /// Builds a set in which bit k is true exactly when k is one of the given token kinds. For
    /// example, CreateSet(1, 21) gives a 239-bit array where Get(1) and Get(21) are true and every
    /// other index is false. With no arguments, params passes an empty array, so the result has all
    /// bits false.
    /// </summary>
    private static BitArray CreateSet(params int[] tokenKinds)
    {
        // The length of 239 fixes the valid kinds as 0 through 238. A negative kind, or one of 239
        // or more, makes BitArray.Set throw ArgumentOutOfRangeException. The largest kind passed
        // anywhere in this method's callers here is 236, so every set built in this file fits.
        // Sets from the expectedSets table have whatever length that table gives them, so code
        // that compares or combines them with these sets must allow for that.
        BitArray set = new BitArray(239);
        // A kind listed twice just sets the same bit twice, so duplicates are harmless. The order
        // of the arguments does not affect the result.
        foreach (int tokenKind in tokenKinds)
        {
            set.Set(tokenKind, true);
        }

        // Each call returns a newly allocated BitArray, so changes a caller makes to it are not
        // seen by any other state or any later call.
        return set;
    }

    /// <summary>
    /// Maps a parser state to the set of token kinds that may come next. States that share the same
    /// set are grouped under one case. Sets taken from the expectedSets table are shared objects
    /// handed out on every call, while the CreateSet branches build a new object each time; a caller
    /// must not change a returned set unless it knows which kind it got.
    /// </summary>
    private static BitArray GetExpectedSet(int state)
    {
        // The compiler's definite-assignment rule needs set to be given a value on every path that
        // reaches the return. Each case assigns it once before its break, and the default path
        // throws, so no path can return an unassigned value.
        BitArray set;
        // The state number alone picks the result; the method reads no other input apart from the
        // static table and, for two states, the static indirectSetIndex. Calling it twice with the
        // same state gives equal contents, unless one of those static members changed in between.
        switch (state)
        {
	        // Case labels that are stacked with no statement between them all run the same
	        // assignment, so states 0 and 1 get the very same table object.
	        case 0:
	        case 1:
		        // States 0 and 1 share the first table entry. Every expectedSets index used below has
		        // to exist in that table, or the lookup throws IndexOutOfRangeException at run time
		        // and not at load.
		        set = expectedSets[0];
		        break;
	        case 2:
		        set = expectedSets[1];
		        break;
	        case 3:
	        case 4:
		        set = expectedSets[2];
		        break;
	        case 5:
		        set = expectedSets[3];
		        break;
	        // States 6, 88, 264 and 528 receive an empty set: CreateSet with no arguments leaves
	        // all 239 bits false, so Get returns false for every kind in these states.
	        case 6:
	        case 88:
	        case 264:
	        case 528:
		        set = CreateSet();
		        break;
	        case 7:
		        set = expectedSets[4];
		        break;
	        case 8:
		        set = expectedSets[5];
		        break;
	        // Worked example: for state 20, CreateSet(142) yields a set in which only index 142 is
	        // true. A test of Get(142) returns true, and a test of any other kind in 0 through 238
	        // returns false.
	        case 9:
	        case 10:
	        case 20:
		        set = CreateSet(142);
		        break;
	        // Eighteen states share table entry 6. Because this is a single shared object, a
	        // change made to it through any one of these states would also show up for the other
	        // seventeen and for every later call.
	        case 11:
	        case 193:
	        case 199:
	        case 205:
	        case 244:
	        case 248:
	        case 295:
	        case 399:
	        case 405:
	        case 472:
	        case 518:
	        case 525:
	        case 533:
	        case 563:
	        case 599:
	        case 648:
	        case 662:
	        case 735:
		        set = expectedSets[6];
		        break;
	        // Kinds 1 and 21 appear together in many of the inline sets in this switch. This group
	        // adds 37, and other groups add 22, 111, 229, 205, 214, 135, 63, 20 or 136 to the same
	        // pair.
	        case 12:
	        case 13:
	        case 564:
	        case 565:
	        case 610:
	        case 620:
		        set = CreateSet(1, 21, 37);
		        break;
	        // This is the largest group of states that build their set inline, with kinds 1 and 21
	        // and nothing else. Since it is built by CreateSet, each of these states gets a new
	        // object on every call.
	        case 14:
	        case 21:
	        case 23:
	        case 24:
	        case 36:
	        case 256:
	        case 259:
	        case 260:
	        case 296:
	        case 300:
	        case 322:
	        case 337:
	        case 348:
	        case 351:
	        case 357:
	        case 362:
	        case 372:
	        case 373:
	        case 396:
	        case 423:
	        case 524:
	        case 530:
	        case 536:
	        case 540:
	        case 548:
	        case 556:
	        case 566:
	        case 575:
	        case 592:
	        case 597:
	        case 605:
	        case 611:
	        case 614:
	        case 621:
	        case 624:
	        case 643:
	        case 646:
	        case 670:
	        case 678:
	        case 714:
	        case 734:
		        set = CreateSet(1, 21);
		        break;
	        // States 15 and 16 point at table entry 7, which sits next to entry 6 in the table.
	        // Neighbouring table indices say nothing about what the sets hold; only the table's
	        // own contents decide that.
	        case 15:
	        case 16:
		        set = expectedSets[7];
		        break;
	        case 17:
	        case 18:
		        set = expectedSets[8];
		        break;
	        case 19:
	        case 257:
	        case 271:
	        case 298:
	        case 352:
	        case 397:
	        case 452:
	        case 573:
	        case 593:
	        case 612:
	        case 616:
	        case 622:
	        case 644:
	        case 679:
		        set = CreateSet(113);
		        break;
	        case 22:
	        case 541:
	        case 576:
		        set = expectedSets[9];
		        break;
	        case 25:
		        set = CreateSet(1);
		        break;
	        case 26:
	        case 27:
		        set = expectedSets[10];
		        break;
	        case 28:
	        case 718:
		        set = expectedSets[11];
		        break;
	        case 29:
		        set = expectedSets[12];
		        break;
	        case 30:
		        set = expectedSets[13];
		        break;
	        // Twenty-two states resolve to table entry 14, more than to any other single table
	        // entry in this switch. Editing that entry changes the expected kinds for all of them
	        // at once.
	        case 31:
	        case 32:
	        case 152:
	        case 217:
	        case 218:
	        case 265:
	        case 276:
	        case 277:
	        case 442:
	        case 443:
	        case 460:
	        case 461:
	        case 462:
	        case 463:
	        case 551:
	        case 552:
	        case 585:
	        case 586:
	        case 673:
	        case 674:
	        case 727:
	        case 728:
		        set = expectedSets[14];
		        break;
	        case 33:
	        case 34:
	        case 519:
	        case 520:
	        case 526:
	        case 527:
	        case 553:
	        case 554:
	        case 667:
		        set = expectedSets[15];
		        break;
	        // Thirty states read table entry 16. Moving any one of them to a different set needs
	        // its label taken out of this block, because a state number may appear only once
	        // across the whole switch, and the compiler rejects a duplicate case label.
	        case 35:
	        case 37:
	        case 157:
	        case 168:
	        case 171:
	        case 187:
	        case 203:
	        case 221:
	        case 307:
	        case 332:
	        case 422:
	        case 439:
	        case 475:
	        case 529:
	        case 547:
	        case 555:
	        case 627:
	        case 630:
	        case 652:
	        case 655:
	        case 657:
	        case 669:
	        case 682:
	        case 684:
	        case 707:
	        case 710:
	        case 713:
	        case 719:
	        case 722:
	        case 740:
		        set = expectedSets[16];
		        break;
	        case 38:
	        case 41:
		        set = expectedSets[17];
		        break;
	        case 39:
		        set = expectedSets[18];
		        break;
	        case 40:
	        case 97:
	        case 101:
	        case 163:
	        case 388:
	        case 479:
		        set = expectedSets[19];
		        break;
	        case 42:
	        case 177:
	        case 184:
	        case 189:
	        case 253:
	        case 424:
	        case 449:
	        case 471:
	        case 474:
	        case 587:
	        case 588:
	        case 640:
		        // Sets with one or two kinds are built inline, while larger sets come from the
		        // shared expectedSets table. Moving a state between the two forms changes whether it
		        // gets a shared object or a fresh one.
		        set = CreateSet(37);
		        break;
	        case 43:
	        case 44:
	        case 165:
	        case 166:
		        set = expectedSets[20];
		        break;
	        // Fifteen states share the inline set holding only kind 38. Case 53 and its group add
	        // 22 to it, and case 436 and its group also add 20 (20, 22 and 38).
	        case 45:
	        case 46:
	        case 167:
	        case 188:
	        case 392:
	        case 427:
	        case 473:
	        case 476:
	        case 496:
	        case 559:
	        case 590:
	        case 642:
	        case 688:
	        case 717:
	        case 726:
		        set = CreateSet(38);
		        break;
	        case 47:
	        case 48:
		        set = expectedSets[21];
		        break;
	        case 49:
	        case 179:
	        case 186:
	        case 394:
		        set = CreateSet(22);
		        break;
	        case 50:
	        case 51:
	        case 52:
	        case 54:
	        case 390:
	        case 391:
	        case 412:
	        case 413:
	        case 419:
	        case 420:
	        case 487:
	        case 488:
	        case 701:
	        case 702:
		        set = expectedSets[22];
		        break;
	        case 53:
	        case 169:
	        case 170:
	        case 172:
	        case 181:
	        case 414:
	        case 421:
	        case 429:
	        case 437:
	        case 483:
	        case 486:
	        case 490:
	        case 492:
	        case 493:
	        case 503:
	        case 510:
	        case 517:
	        case 703:
		        set = CreateSet(22, 38);
		        break;
	        // Forty-five states share table entry 23. This is the largest group that reads from
	        // the table rather than building inline.
	        case 55:
	        case 56:
	        case 70:
	        case 75:
	        case 76:
	        case 77:
	        case 83:
	        case 99:
	        case 155:
	        case 178:
	        case 180:
	        case 182:
	        case 185:
	        case 195:
	        case 197:
	        case 215:
	        case 239:
	        case 274:
	        case 284:
	        case 286:
	        case 287:
	        case 304:
	        case 321:
	        case 326:
	        case 335:
	        case 341:
	        case 343:
	        case 347:
	        case 350:
	        case 356:
	        case 367:
	        case 369:
	        case 370:
	        case 376:
	        case 393:
	        case 395:
	        case 415:
	        case 438:
	        case 465:
	        case 481:
	        case 482:
	        case 484:
	        case 485:
	        case 546:
	        case 626:
		        set = expectedSets[23];
		        break;
	        case 57:
	        case 78:
	        case 158:
		        set = expectedSets[24];
		        break;
	        case 58:
		        set = expectedSets[25];
		        break;
	        // From here the cases run through a long series of one-kind sets, each built fresh.
	        // Every kind passed stays below the 239-bit length set in CreateSet, with 236 in state
	        // 62 being the highest.
	        case 59:
		        set = CreateSet(216);
		        break;
	        case 60:
		        set = CreateSet(145);
		        break;
	        case 61:
	        case 156:
		        set = CreateSet(144);
		        break;
	        case 62:
		        set = CreateSet(236);
		        break;
	        case 63:
		        set = CreateSet(177);
		        break;
	        case 64:
		        set = CreateSet(175);
		        break;
	        case 65:
		        set = CreateSet(61);
		        break;
	        case 66:
		        set = CreateSet(60);
		        break;
	        case 67:
		        set = CreateSet(150);
		        break;
	        case 68:
		        set = CreateSet(42);
		        break;
	        case 69:
		        set = CreateSet(43);
		        break;
	        case 71:
	        case 441:
		        set = CreateSet(40);
		        break;
	        case 72:
		        set = CreateSet(41);
		        break;
	        case 73:
	        case 98:
	        case 222:
	        case 223:
	        case 282:
	        case 283:
	        case 334:
	        case 736:
		        set = CreateSet(20);
		        break;
	        case 74:
		        set = CreateSet(154);
		        break;
	        case 79:
	        case 91:
	        case 93:
	        case 148:
		        set = CreateSet(35);
		        break;
	        case 80:
	        case 81:
		        set = expectedSets[26];
		        break;
	        case 82:
		        set = CreateSet(36);
		        break;
	        case 84:
	        case 100:
	        case 513:
		        set = CreateSet(22, 36);
		        break;
	        case 85:
	        case 121:
		        set = CreateSet(162);
		        break;
	        case 86:
	        case 87:
		        set = expectedSets[27];
		        break;
	        case 89:
	        case 92:
	        case 149:
	        case 150:
	        case 153:
		        set = expectedSets[28];
		        break;
	        case 90:
	        case 102:
	        case 147:
		        set = CreateSet(233);
		        // Worked example: state 94 yields bits 26, 36 and 147. State 95 drops 36, giving
		        // 26 and 147, and states 96 and 683 keep only 26. A caller checking kind 36
		        // therefore gets true in state 94 and false in states 95, 96 and 683.
		        break;
	        case 94:
		        set = CreateSet(26, 36, 147);
		        break;
	        case 95:
		        set = CreateSet(26, 147);
		        break;
	        case 96:
	        case 683:
		        set = CreateSet(26);
		        break;
	        case 103:
	        case 353:
		        set = CreateSet(231);
		        break;
	        case 104:
		        set = CreateSet(230);
		        break;
	        case 105:
		        set = CreateSet(224);
		        break;
	        case 106:
		        set = CreateSet(223);
		        break;
	        case 107:
	        case 299:
		        set = CreateSet(218);
		        break;
	        case 108:
		        set = CreateSet(213);
		        break;
	        case 109:
		        set = CreateSet(212);
		        break;
	        case 110:
		        set = CreateSet(211);
		        break;
	        case 111:
	        case 453:
		        set = CreateSet(210);
		        break;
	        case 112:
		        set = CreateSet(209);
		        break;
	        case 113:
		        set = CreateSet(206);
		        break;
	        case 114:
		        set = CreateSet(203);
		        break;
	        case 115:
	        case 359:
		        set = CreateSet(197);
		        break;
	        case 116:
	        case 598:
	        case 617:
		        set = CreateSet(186);
		        break;
	        case 117:
		        set = CreateSet(184);
		        break;
	        case 118:
		        set = CreateSet(176);
		        break;
	        case 119:
		        set = CreateSet(170);
		        break;
	        case 120:
	        case 316:
	        case 323:
	        case 338:
		        set = CreateSet(163);
		        break;
	        case 122:
		        set = CreateSet(147);
		        break;
	        case 123:
	        case 226:
	        case 231:
	        case 233:
		        set = CreateSet(146);
		        break;
	        case 124:
	        case 228:
	        case 232:
		        set = CreateSet(143);
		        break;
	        case 125:
		        set = CreateSet(139);
		        break;
	        case 126:
		        set = CreateSet(133);
		        break;
	        case 127:
	        case 258:
		        set = CreateSet(127);
		        break;
	        case 128:
	        case 151:
	        case 251:
		        set = CreateSet(126);
		        break;
	        case 129:
		        set = CreateSet(124);
		        break;
	        case 130:
		        set = CreateSet(121);
		        break;
	        case 131:
	        case 196:
		        set = CreateSet(116);
		        break;
	        case 132:
		        set = CreateSet(108);
		        break;
	        case 133:
		        set = CreateSet(107);
		        break;
	        case 134:
		        set = CreateSet(104);
		        break;
	        case 135:
	        case 635:
		        set = CreateSet(98);
		        break;
	        case 136:
		        set = CreateSet(87);
		        break;
	        case 137:
		        set = CreateSet(84);
		        break;
	        case 138:
	        case 208:
	        case 238:
		        set = CreateSet(70);
		        break;
	        case 139:
		        set = CreateSet(67);
		        break;
	        case 140:
		        set = CreateSet(66);
		        break;
	        case 141:
		        set = CreateSet(65);
		        break;
	        case 142:
		        set = CreateSet(64);
		        break;
	        case 143:
		        set = CreateSet(62);
		        break;
	        case 144:
	        case 250:
		        set = CreateSet(58);
		        break;
	        case 145:
		        set = CreateSet(2);
		        break;
	        // Entries 29 through 34 are each read by one to four states. Which states share an
	        // entry is decided by these labels alone, not by the table.
	        case 146:
		        set = expectedSets[29];
		        break;
	        case 154:
		        set = expectedSets[30];
		        break;
	        case 159:
		        set = expectedSets[31];
		        break;
	        case 160:
		        set = expectedSets[32];
		        break;
	        case 161:
	        case 162:
	        case 477:
	        case 478:
		        set = expectedSets[33];
		        break;
	        case 164:
		        set = expectedSets[34];
		        break;
	        case 173:
	        case 174:
	        case 319:
	        case 328:
		        set = expectedSets[35];
		        break;
	        case 175:
	        case 455:
		        set = expectedSets[36];
		        break;
	        case 176:
	        case 375:
		        set = CreateSet(135);
		        break;
	        case 183:
		        set = expectedSets[37];
		        break;
	        case 190:
		        set = CreateSet(58, 126);
		        break;
	        case 191:
	        case 192:
		        set = expectedSets[38];
		        break;
	        // Eight states share table entry 39. The set built inline in the next block differs
	        // from it, since that one holds exactly kinds 63 and 138.
	        case 194:
		        set = CreateSet(171);
		        break;
	        case 198:
	        case 212:
	        case 230:
	        case 235:
	        case 241:
	        case 243:
	        case 247:
	        case 249:
		        set = expectedSets[39];
		        break;
	        case 200:
	        case 201:
		        set = CreateSet(63, 138);
		        break;
	        case 202:
	        case 204:
	        case 320:
		        set = CreateSet(138);
		        break;
	        case 206:
	        case 207:
	        case 209:
	        case 211:
	        case 213:
	        case 214:
	        case 224:
	        case 229:
	        case 234:
	        case 242:
	        case 246:
	        case 269:
	        case 273:
		        set = expectedSets[40];
		        break;
	        case 210:
		        set = CreateSet(22, 143);
		        break;
	        case 216:
		        set = expectedSets[41];
		        break;
	        case 219:
	        case 278:
		        set = expectedSets[42];
		        break;
	        case 220:
	        case 279:
		        set = expectedSets[43];
		        break;
	        case 225:
		        set = CreateSet(22, 70);
		        break;
	        case 227:
		        set = CreateSet(133, 143, 146);
		        break;
	        case 236:
	        case 237:
		        set = expectedSets[44];
		        break;
	        case 240:
		        set = CreateSet(64, 104);
		        break;
	        case 245:
		        set = expectedSets[45];
		        break;
	        case 252:
	        case 550:
	        case 661:
	        case 672:
	        case 680:
		        set = CreateSet(127, 210);
		        break;
	        case 254:
	        case 255:
		        set = expectedSets[46];
		        break;
	        // States 261 and 262 share table entry 47, while 263 and 266 read separate entries. A
	        // table index that no case reaches, if one exists, would never be returned from this
	        // method.
	        case 261:
	        case 262:
		        set = expectedSets[47];
		        break;
	        case 263:
		        set = expectedSets[48];
		        break;
	        case 266:
		        set = expectedSets[49];
		        break;
	        case 267:
	        case 268:
	        case 381:
		        set = expectedSets[50];
		        break;
	        case 270:
	        case 275:
	        case 365:
	        case 653:
	        case 654:
	        case 656:
	        case 691:
	        case 708:
	        case 709:
	        case 711:
	        case 720:
	        case 721:
	        case 723:
		        // Thirteen states share the inline set with kinds 1, 21 and 22.
		        set = CreateSet(1, 21, 22);
		        break;
	        case 272:
		        set = CreateSet(226);
		        break;
	        case 280:
	        case 281:
		        set = expectedSets[51];
		        break;
	        case 285:
	        case 327:
	        case 342:
	        case 404:
		        set = expectedSets[52];
		        break;
	        case 288:
	        case 289:
	        case 309:
	        case 310:
	        case 324:
	        case 325:
	        case 339:
	        case 340:
		        set = expectedSets[53];
		        break;
	        case 290:
	        case 382:
	        case 385:
		        set = CreateSet(1, 21, 111);
		        break;
	        case 291:
		        set = CreateSet(108, 124, 231);
		        break;
	        case 292:
		        set = expectedSets[54];
		        break;
	        // Because GetExpectedSet is static, indirectSetIndex must also be a static member. The
	        // literal indices in this switch run from 0 to 129 in order except for 55, which no
	        // case names directly. A value of indirectSetIndex outside the table's bounds throws
	        // IndexOutOfRangeException, and that happens only when state 293 or 312 is requested.
	        case 293:
	        case 312:
		        // This is the only case that indexes the table with a member, indirectSetIndex, and not
		        // with a literal. The resulting set depends on that member's value when the call runs.
		        set = expectedSets[indirectSetIndex];
		        break;
	        case 294:
		        set = CreateSet(5);
		        break;
	        case 297:
		        set = CreateSet(75, 113, 123);
		        break;
	        case 301:
	        case 302:
		        set = expectedSets[56];
		        break;
	        case 303:
	        case 308:
		        set = CreateSet(1, 21, 229);
		        break;
	        case 305:
	        case 306:
		        set = expectedSets[57];
		        break;
	        case 311:
		        set = expectedSets[58];
		        break;
	        case 313:
		        set = CreateSet(118);
		        break;
	        case 314:
	        case 315:
		        set = expectedSets[59];
		        break;
	        case 317:
	        case 318:
		        set = expectedSets[60];
		        break;
	        case 329:
	        case 330:
		        set = expectedSets[61];
		        break;
	        case 331:
		        set = expectedSets[62];
		        break;
	        case 333:
		        set = CreateSet(20, 138);
		        break;
	        case 336:
		        set = CreateSet(1, 21, 205);
		        break;
	        case 344:
		        set = expectedSets[63];
		        break;
	        case 345:
	        case 349:
		        set = CreateSet(152);
		        break;
	        case 346:
		        set = expectedSets[64];
		        break;
	        case 354:
	        case 355:
		        set = expectedSets[65];
		        break;
	        case 358:
		        set = CreateSet(74, 113);
		        break;
	        case 360:
	        case 361:
		        set = expectedSets[66];
		        break;
	        case 363:
	        case 364:
		        set = expectedSets[67];
		        break;
	        case 366:
	        case 368:
		        set = expectedSets[68];
		        break;
	        case 371:
	        case 377:
		        set = CreateSet(1, 21, 214);
		        break;
	        case 374:
		        // State 374 gets a three-kind set with 111, 112 and 113. State 290 and its group
		        // also use 111, but paired with 1 and 21.
		        set = CreateSet(111, 112, 113);
		        break;
	        case 378:
		        set = CreateSet(1, 21, 135);
		        break;
	        case 379:
	        case 380:
	        case 450:
	        case 451:
		        set = expectedSets[69];
		        break;
	        case 383:
	        case 384:
	        case 386:
	        case 387:
		        set = expectedSets[70];
		        break;
	        case 389:
		        set = expectedSets[71];
		        break;
	        case 398:
		        set = CreateSet(211, 233);
		        break;
	        case 400:
	        case 401:
	        case 406:
	        case 407:
		        set = expectedSets[72];
		        break;
	        case 402:
	        case 408:
		        set = expectedSets[73];
		        break;
	        case 403:
	        case 411:
	        case 418:
		        set = expectedSets[74];
		        break;
	        case 409:
	        case 410:
	        case 416:
	        case 417:
	        case 698:
	        case 699:
		        set = expectedSets[75];
		        break;
	        case 425:
	        case 426:
		        set = expectedSets[76];
		        break;
	        case 428:
	        case 430:
	        case 431:
	        case 589:
	        case 641:
		        set = expectedSets[77];
		        break;
	        case 432:
	        case 433:
		        set = expectedSets[78];
		        break;
	        case 434:
	        case 435:
		        set = expectedSets[79];
		        break;
	        case 436:
	        case 440:
		        set = CreateSet(20, 22, 38);
		        break;
	        case 444:
	        case 448:
		        set = expectedSets[80];
		        break;
	        case 445:
	        case 446:
		        set = expectedSets[81];
		        break;
	        case 447:
		        set = CreateSet(21);
		        break;
	        case 454:
		        set = expectedSets[82];
		        break;
	        case 456:
	        case 469:
		        set = expectedSets[83];
		        break;
	        case 457:
	        case 470:
		        set = expectedSets[84];
		        break;
	        // States 458 and 459 expect only kind 10, state 464 only 12, and state 466 only 13.
	        // These are new objects for each call, like every other CreateSet branch.
	        case 458:
	        case 459:
		        set = CreateSet(10);
		        break;
	        case 464:
		        set = CreateSet(12);
		        break;
	        case 466:
		        set = CreateSet(13);
		        break;
	        case 467:
		        set = expectedSets[85];
		        break;
	        case 468:
		        set = expectedSets[86];
		        break;
	        case 480:
		        set = expectedSets[87];
		        break;
	        case 489:
	        case 491:
		        set = expectedSets[88];
		        break;
	        case 494:
	        case 495:
	        case 557:
	        case 558:
	        case 686:
	        case 687:
		        set = expectedSets[89];
		        break;
	        case 497:
	        case 498:
	        case 499:
	        case 504:
	        case 505:
	        case 560:
	        case 689:
	        case 716:
	        case 725:
		        set = expectedSets[90];
		        break;
	        case 500:
	        case 506:
	        case 515:
		        set = expectedSets[91];
		        break;
	        case 501:
	        case 502:
	        case 507:
	        case 508:
		        set = CreateSet(22, 38, 63);
		        break;
	        case 509:
	        case 511:
	        case 516:
		        set = expectedSets[92];
		        break;
	        case 512:
	        case 514:
		        set = expectedSets[93];
		        break;
	        case 521:
	        case 534:
	        case 535:
	        case 591:
	        case 668:
		        set = CreateSet(1, 21, 63);
		        break;
	        case 522:
	        case 523:
	        case 595:
	        case 596:
		        set = expectedSets[94];
		        break;
	        // Three states expect only kind 115. A caller that adds bits to the set it gets back
	        // changes only that one returned object.
	        case 531:
	        case 532:
	        case 539:
		        set = CreateSet(115);
		        break;
	        case 537:
	        case 538:
		        set = expectedSets[95];
		        break;
	        case 542:
	        case 543:
		        set = expectedSets[96];
		        break;
	        case 544:
	        case 545:
	        case 604:
		        set = CreateSet(1, 20, 21);
		        break;
	        case 549:
		        set = CreateSet(103);
		        break;
	        case 561:
	        case 562:
	        case 574:
		        set = CreateSet(84, 155, 209);
		        break;
	        case 567:
	        case 568:
		        set = expectedSets[97];
		        break;
	        case 569:
	        case 570:
		        set = expectedSets[98];
		        break;
	        case 571:
	        case 572:
	        case 583:
		        set = expectedSets[99];
		        break;
	        case 577:
	        case 578:
		        set = expectedSets[100];
		        break;
	        case 579:
	        case 580:
	        case 705:
		        set = expectedSets[101];
		        break;
	        case 581:
		        set = expectedSets[102];
		        break;
	        case 582:
		        set = expectedSets[103];
		        break;
	        case 584:
	        case 594:
		        set = CreateSet(172);
		        break;
	        case 600:
	        case 601:
		        set = expectedSets[104];
		        break;
	        case 602:
		        set = expectedSets[105];
		        break;
	        case 603:
	        case 634:
		        set = expectedSets[106];
		        break;
	        // Four states share table entry 107. States 609, 613 and 623 build the inline set with
	        // 128 and 198 instead.
	        case 606:
	        case 607:
	        case 608:
	        case 625:
		        set = expectedSets[107];
		        break;
	        case 609:
	        case 613:
	        case 623:
		        set = CreateSet(128, 198);
		        break;
	        case 615:
		        set = expectedSets[108];
		        break;
	        case 618:
		        set = expectedSets[109];
		        break;
	        case 619:
		        set = expectedSets[110];
		        break;
	        case 628:
	        case 629:
	        case 631:
	        case 697:
	        case 700:
		        set = expectedSets[111];
		        break;
	        case 632:
	        case 633:
		        set = expectedSets[112];
		        break;
	        case 636:
	        case 638:
	        case 647:
		        set = CreateSet(119);
		        break;
	        case 637:
		        set = expectedSets[113];
		        break;
	        case 639:
		        set = expectedSets[114];
		        break;
	        case 645:
		        set = CreateSet(56, 189, 193);
		        break;
	        case 649:
	        case 650:
		        set = expectedSets[115];
		        break;
	        case 651:
	        case 658:
		        set = CreateSet(1, 21, 136);
		        break;
	        case 659:
		        set = CreateSet(101);
		        break;
	        case 660:
		        set = expectedSets[116];
		        break;
	        case 663:
	        case 664:
		        set = CreateSet(149);
		        break;
	        // Kind 3 alone is expected in states 665, 671 and 737, and kind 11 alone in state 738.
	        case 665:
	        case 671:
	        case 737:
		        set = CreateSet(3);
		        break;
	        case 666:
		        set = expectedSets[117];
		        break;
	        case 675:
	        case 676:
		        set = expectedSets[118];
		        break;
	        case 677:
	        case 685:
		        set = expectedSets[119];
		        break;
	        case 681:
		        set = expectedSets[120];
		        break;
	        case 690:
	        case 692:
		        set = expectedSets[121];
		        break;
	        case 693:
	        case 704:
		        set = expectedSets[122];
		        break;
	        case 694:
	        case 695:
		        set = expectedSets[123];
		        break;
	        case 696:
		        set = expectedSets[124];
		        break;
	        case 706:
		        set = CreateSet(136);
		        break;
	        case 712:
		        set = CreateSet(140);
		        break;
	        case 715:
	        case 724:
		        set = CreateSet(169);
		        break;
	        // The highest literal table index is 129, used by state 744. So every literal lookup
	        // needs the table to hold at least 130 entries, indices 0 through 129.
	        case 729:
		        set = expectedSets[125];
		        break;
	        case 730:
		        set = CreateSet(160);
		        break;
	        case 731:
		        set = CreateSet(137);
		        break;
	        case 732:
	        case 733:
		        set = expectedSets[126];
		        break;
	        case 738:
		        set = CreateSet(11);
		        break;
	        case 739:
		        set = expectedSets[127];
		        break;
	        case 741:
		        set = CreateSet(173);
		        break;
	        case 742:
		        set = expectedSets[128];
		        break;
	        case 743:
		        set = CreateSet(67, 213);
		        break;
	        case 744:
		        set = expectedSets[129];
		        break;
	        // Any state with no case label, including every negative number and every number above
	        // 744, ends here. The exception carries no message and no state number, so a caller
	        // that catches it cannot tell which state failed.
	        default:
		        throw new InvalidOperationException();
        }

        // The returned reference is either a table entry or a new CreateSet result, and the caller
        // cannot tell which from the value alone.
        return set;
    }

    /// <summary>
    /// Checks a token against one required kind. On a mismatch it records the problem but neither
    /// throws nor returns a result, so the caller goes on as if the token had matched. Repeated
    /// mismatches each add their own log lines and a list entry.
    /// </summary>
    private void Expect(int kind, Token token)
    {
	    // The comparison is an exact int equality on token.kind. No set lookup is involved here,
	    // unlike the sets built by GetExpectedSet.
	    bool matches = token.kind == kind;
	    if (!matches)
	    {
		    // The order is fixed: ReportUnexpected writes its line about the token first and adds
		    // the token to unexpectedTokens. Only after that does the line naming the required
		    // kind follow in log, so the two lines appear together in that order.
		    ReportUnexpected(token);
		    // String concatenation turns the int kind into its decimal text. For example, kind 37
		    // appends the resource text followed by the characters 37.
		    log.AppendLine(Resources.ចᙀ + kind);
	    }
    }

    /// <summary>
    /// Records one unexpected token in two places: a text line in log and an entry in
    /// unexpectedTokens. Expect calls it on a mismatch, and it can also be called on its own
    /// without the second line about the required kind.
    /// </summary>
    private void ReportUnexpected(Token token)
    {
	    // Concatenation calls the token's ToString to build the line. If token is null, C# string
	    // concatenation treats it as an empty string, so the line holds only the resource text.
	    log.AppendLine(Resources.ជᙀ + token);
	    // The token itself, not its text, is added, so later code reading unexpectedTokens sees
	    // the same object that was passed in.
	    unexpectedTokens.Add(token);
    }
}
