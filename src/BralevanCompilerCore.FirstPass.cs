/*
 * Runs a first pass over robot-program source. It checks the shape of each statement and adds up
 * how many bytes its translation will take, so labels get byte addresses before any code is
 * emitted. Tokens come from nexttoken, which moves the shared read position inputpc, and tokentype
 * sorts each token into a class. Problems are reported through errormessage. The results stay in
 * fields: pc holds the running byte count, tab and tab_index hold name-and-address pairs, and
 * endlinecount counts accepted statements. The counters and tab_index are reset at the start of
 * each call, so the pass can run again on new text.
 */
using System;

namespace Quasara
{
    partial class BralevanCompilerCore:frmEditor  // функция рабочей транслирующей программы (трансляция нужна, для определения адресов lsbel)

    {
   
        /// <summary>
        /// Scans the program text token by token until nexttoken returns "end". Each statement is
        /// checked against the forms its command allows. Every statement that parses fully adds its
        /// translated size in bytes to pc, so labels and servo entries stored in tab get byte
        /// addresses. The method also tracks if/else/endif depth in if_index and for/next depth in
        /// for_index. It returns true only when no error was reported and both depths are back at
        /// zero.
        /// </summary>
        private bool firstview(String text)
        {
           // The nesting depths are locals, so every call starts balanced at zero and nothing
           // carries over from an earlier run. Each if-form raises if_index as soon as its command
           // word is seen, before its condition is checked, and endif lowers it. for and next do
           // the same with for_index. endif clamps a negative if_index back to 0. A negative
           // for_index after next is reported but left as it is.
           int if_index, for_index;
            // else_seen is indexed by if_index, one slot per nesting depth: depth 1 uses slot 1,
            // depth 2 uses slot 2. Slot 0 is never read or written, because every if-form raises
            // the depth before writing, and the else test checks if_index > 0 before reading. '\0'
            // means the depth has had no else yet, and '\x1' means one was accepted. The array
            // holds indices 0 to 999.
            char[] else_seen= new char[1000];
            // error is the flag tested before returning. Clearing it first means a report from an
            // earlier call cannot make this call fail. The final test reads it only after the
            // whole text has been scanned.
            error = 0;
            // pc starts at 0, so every address stored in tab is an offset from the first byte of
            // the translated program. Each accepted statement adds its size at once, so at any
            // point pc is the address the next instruction will occupy.
            pc = 0;
            // inputpc is the read position in text. Every nexttoken call takes it by reference and
            // moves past the token it returns, so each call here uses up exactly one token.
            // Nothing in this method moves it back, so a branch that reads one token too far
            // cannot undo that read.
            inputpc = 0;
            if_index = 0;
            for_index = 0;
            // endlinecount rises by one for each accepted statement, including label lines, else
            // and endif. It does not move for a rejected statement.
            endlinecount = 0;
            // Only the count is reset. New entries are written from slot 0 again and overwrite
            // what an earlier call left, and nothing here clears the rest of tab. Labels and servo
            // entries share this one counter, so their order in tab follows their order in the
            // text.
            tab_index = 0;
            char ch;
            // word is reused for every token, so inside a branch it always holds the latest one.
            // As a result, each errormessage call receives the token that broke the expected
            // shape.
            string word = null, label = null;
            // Each iteration handles one statement, starting at its first token. The loop ends
            // only when nexttoken returns exactly "end", and the == test is case-sensitive. An
            // error does not skip to the end of the line. The next iteration starts at the token
            // after the one that failed, so the rest of a bad line is read as if it began a new
            // statement.
            while ((word = nexttoken(text, ref inputpc)) != "end")
            {
                // Only three token classes open a statement: 'c' for command words, 'r' for
                // register operations and 'u' for label definitions. A first token of any other
                // class, 'i' or 'e' for example, takes none of the branches. It adds no bytes,
                // counts no line and reports nothing, and the loop simply reads on.
                ch = tokentype(word);
                if (ch == 'c')
                {
                    // motor takes two operands and then end of line. The first is a number or
                    // reg.number. The second is an 'o' token followed by a number, a number on its
                    // own, or reg.number. Command words in this chain are matched with
                    // String.Compare ignoring case, so MOTOR and Motor are accepted as well.
                    if (String.Compare(word, "motor", true) == 0)
                    {                                                                    // В этом блоке проверяются команды вращения моторами
                        word = nexttoken(text, ref inputpc);
                        // Numeric first operand. The next token decides which of the three
                        // second-operand shapes is being read.
                        if (tokentype(word) == 'i')
                        {
                            // The second operand is read here. Its class picks the path: 'o', 'i'
                            // or 'r'.
                            word = nexttoken(text, ref inputpc);
                            // On this path the 'o' token is not the operand itself. It must be
                            // followed by a number, so this shape has one more token than the
                            // others.
                            if (tokentype(word) == 'o')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    // The statement must end right after the operand. Extra tokens
                                    // on the line are reported with the miss Enter text.
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        // Every accepted motor shape costs 4 bytes. A label after
                                        // a motor line therefore gets the same address whichever
                                        // operand types were used: from pc 20, the next address is
                                        // 24.
                                        endlinecount++;
                                        pc += 4;
                                      
                                    }
                                    else errormessage(word, "motor", "miss Enter", 3);
                                }
                                else errormessage(word, "motor", "this parametr should be a number", 2);
                            }
                            else if (tokentype(word) == 'i')
                            {
                                // The second operand is a plain number, and the statement ends
                                // after it.
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'e')
                                {
                                    endlinecount++;
                                   pc += 4;
                                    
                                }
                                else errormessage(word, "motor", "miss Enter", 3);
                            }
                            else if(tokentype(word)=='r')
                            {
                                // A register is written as three tokens: an 'r' token, a literal
                                // "." and a number. The dot is compared as a string, so no other
                                // separator is accepted. A missing dot, or a non-number after it,
                                // gets the reg.number message.
                                word = nexttoken(text, ref inputpc);
                            
                                    if (word == ".")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                endlinecount++;
                                               pc += 4;
                                            
                                            }
                                            else errormessage(word, "motor", "miss Enter", 3);
                                        }
                                        else errormessage(word, "motor","reg.number",2);
                                    }
                                    else errormessage(word, "motor", "reg.number", 2);
                                
                            }
                            else errormessage(word, "motor", "this parametr should be a number or register",2);
                        }
                        else if (tokentype(word) == 'r')
                        {
                            // First operand given as reg.number. From here the checks repeat the
                            // numeric path above, with the same three second-operand shapes and
                            // the same 4-byte cost, so the two paths must be changed together.
                            word = nexttoken(text, ref inputpc);

                            if (word == ".")
                            {
                                // The register index must be of class 'i'. Without it the whole
                                // first operand is reported.
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    // An 'o' token followed by a number, as on the numeric path.
                                    if (tokentype(word) == 'o')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                endlinecount++;
                                             pc += 4;
                                                
                                            }
                                            else errormessage(word, "motor", "miss Enter", 3);
                                        }
                                        else errormessage(word, "motor", "this parametr should be a number", 2);
                                    }
                                    else if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                             pc += 4;
                                            
                                        }
                                        else errormessage(word, "motor", "miss Enter", 3);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        // Register as the second operand: here both operands are
                                        // registers, and the cost is still 4 bytes.
                                        word = nexttoken(text, ref inputpc);

                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                    
                                                }
                                                else errormessage(word, "motor", "miss Enter", 3);
                                            }
                                            else errormessage(word, "motor", "reg.number", 2);
                                        }
                                        else errormessage(word, "motor", "reg.number",2);

                                    }
                                    else errormessage(word, "motor", "this parametr should be a number or register",2);
                                }
                                else errormessage(word,"motor", "reg.number", 1);
                            }
                            else errormessage(word, "motor", "reg.number",1);
                        }
                        else errormessage(word, "motor", "this parametr should be a number or register",1);
                    }

                    // leg takes exactly three numbers and then end of line; unlike motor and
                    // servo, it accepts no register operand. This test and the 7seg test below are
                    // separate ifs rather than links in the else-if chain. Each is checked in turn
                    // against whatever word holds once the block above has finished.
                    if (String.Compare(word, "leg", true) == 0)
                    {                                                                  //В этом блоке проверяются команды вращения ногами
                        word = nexttoken(text, ref inputpc);
                        // Each of the three positions is checked only for class 'i'. Their meaning
                        // is settled in translation, not here.
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        // The servo entry is stored before pc grows, so its
                                        // address is the line's first byte. Every such entry
                                        // carries the name "servo", so these entries differ in tab
                                        // only by address and position.
                                        tab[tab_index].s = "servo"; tab[tab_index++].addres = pc; 
                                        // These sizes form three identical groups: 16 bytes to
                                        // set, 16 bytes to wait and 4 bytes of delay. That is 36
                                        // per group and 108 per leg line. The counts must match
                                        // what is emitted for the line, or every label after it
                                        // gets a wrong address.
                                        pc += 8; // 8 байт под орину сервокоманды с указанием установки ноги
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные 

                                        pc += 8; // 8 байт под орину сервокоманды с указанием ожидания 
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные

                                        pc += 4; // 4 байта под задержку

                                        pc += 8; // 8 байт под орину сервокоманды с указанием установки ноги
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные

                                        pc += 8; // 8 байт под орину сервокоманды с указанием ожидания 
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные

                                        pc += 4; // 4 байта под задержку

                                        pc += 8; // 8 байт под орину сервокоманды с указанием возврата на место
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные

                                        pc += 8; // 8 байт под орину сервокоманды с указанием ожидания 
                                        pc += 4; // 4 байта под адрес порта
                                        pc += 4; // 4 байта под данные

                                        pc += 4; // 4 байта под задержку

                                    }
                                    else errormessage(word, "leg", "miss Enter", 4);
                                }
                                else errormessage(word, "leg", "miss this parameter should be number", 3);
                            }
                            else errormessage(word, "leg", "miss this parameter should be number", 2);
                        }
                        else errormessage(word, "leg", "miss this parameter should be number",1);
                    }


                    // 7seg takes one operand and then end of line, but the two forms differ in
                    // size. A number costs 16 bytes, added as four 4-byte steps, while reg.number
                    // costs 4.
                    if (String.Compare(word, "7seg", true) == 0)
                    {                                                              //В этом блоке проверяются команды работы с семисегментным дисплеем
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                endlinecount++;
                            // Example: from pc 40, "7seg 5" moves pc to 56, while the register
                            // form would move it only to 44.
                            pc += 4;
                            pc += 4;
                            pc += 4;
                            pc += 4;
                            }
                           else errormessage(word, "7seg", "miss Enter", 2);
                        }
                        else if (tokentype(word) == 'r')
                        {
                            // A register operand for the display, in the usual three-token
                            // reg.number form, costing 4 bytes.
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                       pc += 4;
                                    }
                                    else errormessage(word, "7seg", "miss Enter", 2);
                                }
                                else errormessage(word, "7seg", "reg.number", 1);
                            }
                            else errormessage(word, "7seg", "reg.number", 1);
                        }
                        else errormessage(word, "7seg", "this parametr should be a number or register",1);
                    }


                    else if (String.Compare(word, "else", true) == 0)
                    {                                       // В этом блоке проверяются команды переключения в другие режимы
                        
                        // else must stand alone on its line. Any other token after it is reported,
                        // and neither its bytes nor its line are counted.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'e')
                        {
                            // else_seen[if_index] records whether the current if-depth has already
                            // had an else. A second else at the same depth is reported. Outside any
                            // if, if_index is 0 and the else is reported, as the second pass has no
                            // if for it.
                            // The 4 bytes are counted only for an accepted else.
                            if (if_index > 0 && else_seen[if_index] == '\0')
                            {                              //  В этом блоке проверяется соответствие всех встроенных команд переключения
                                pc += 4;                   // на своих кратных местах, есть если имеется ошибка, то программа выдаст ошибку ""
                                endlinecount++;
                                // Marking the depth makes a second else before the matching endif
                                // fail the test above. The mark is cleared only when a new if-form
                                // raises if_index to this depth again.
                                else_seen[if_index] = '\x1';
                            }
                            else errormessage(word, "else", "miss match else", 0);
                        }
                        else errormessage (word, "else", "miss Enter", 1);
                    }
                    
                    else if (String.Compare(word, "emotor", true) == 0)
                    {                                                   // В этом блоке проверяются команды управления ЭМИ
                        

                        // emotor takes one operand of class 'i' and then end of line, costing 4
                        // bytes. The error text names CW, CCW and STOP, so whether those words
                        // pass depends on how tokentype classes them.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                pc += 4;
                                endlinecount++;
                            }
                            else errormessage(word, "emotor", "miss enter", 2);
                        }
                        else
                        errormessage(word, "emotor", "this parametr should be CW/CCW/STOP", 1);
                    }

                    else if (String.Compare(word, "servo", true) == 0)
                    {                                           //В этом блоке проверяются команды работы смущением(и ногами и велечины смещения)
                        // servo has the shape servo . n = value. Here n is a number, and value is
                        // two parts joined by ".", each part a number or reg.number. That gives
                        // four shapes sized 36, 44, 52 and 60 bytes, and each accepted shape
                        // stores one servo entry in tab.
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                // The "=" is compared as an exact string. A space-free or
                                // differently spelled assignment fails here.
                                word = nexttoken(text, ref inputpc);
                                if (word == "=")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    // Value starting with a number. The part after the dot may be
                                    // a number or reg.number.
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    // Number.number form: the entry marks the line's
                                                    // first byte and the line costs 36 bytes. From pc
                                                    // 100, the entry is 100 and the next line starts at
                                                    // 136.
                                                    tab[tab_index].s = "servo"; tab[tab_index++].addres = pc;
                                                    pc += 8;
                                                    pc += 4;
                                                    pc += 4;  // присутствует трансляция
                                                    pc += 8;
                                                    pc += 4;
                                                    pc += 4;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "servo", "miss enter",6);
                                            }
                                            else if (tokentype(word) == 'r')                                            
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == ".")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'i')
                                                    {
                                                        word = nexttoken(text, ref inputpc);
                                                        if (tokentype(word) == 'e')
                                                        {
                                                            endlinecount++;
                                                            // Number.register form: 8 bytes more than
                                                            // number.number, 44 in all. The entry still marks
                                                            // the first byte, so from pc 100 the next line
                                                            // starts at 144.
                                                            tab[tab_index].s = "servo"; tab[tab_index++].addres = pc;
                                                            pc += 8;
                                                            pc += 8;
                                                            pc += 4; // присутствует транслированиe 
                                                            pc += 4;
                                                            pc += 8;
                                                            pc += 4;
                                                            pc += 4;
                                                            pc += 4;
                                                        }
                                                        else errormessage(word, "servo", "miss enter",6);
                                                    }
                                                    else errormessage(word, "servo", "reg.num",5);
                                                }
                                                else errormessage(word, "servo", "reg.num",5);
                                            }
                                            else errormessage(word, "servo", "this parameter should be a number or register",5);
                                        }
                                        else errormessage(word, "servo command", "num . num",4);

                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        // Value starting with reg.number. On both paths below,
                                        // extra bytes come before the servo entry, so the tab
                                        // address is no longer the line's first byte.
                                        word = nexttoken(text, ref inputpc);
                           
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == ".")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'i')
                                                    {
                                                        word = nexttoken(text, ref inputpc);
                                                        if (tokentype(word) == 'e')
                                                        {
                                                            endlinecount++;
                                                            // Register.number form: 16 bytes are counted first
                                                            // and only then is the entry stored. From pc 100,
                                                            // tab gets 116; the line is 52 bytes, so the next
                                                            // line starts at 152.
                                                            pc += 8;
                                                            pc += 8;
                                                            tab[tab_index].s = "servo"; tab[tab_index++].addres = pc;
                                                            pc += 8;
                                                            pc += 4;
                                                            pc += 4;
                                                            pc += 8;
                                                            pc += 4;
                                                            pc += 4;
                                                            pc += 4;

                                                        }
                                                        else errormessage(word, "servo", "miss enter", 6);
                                                    }
                                                    else if (tokentype(word) == 'r')
                                                    {
                                                        word = nexttoken(text, ref inputpc);
                                                        if (word == ".")
                                                        {
                                                            word = nexttoken(text, ref inputpc);
                                                            if (tokentype(word) == 'i')
                                                            {
                                                                word = nexttoken(text, ref inputpc);
                                                                if (tokentype(word) == 'e')
                                                                {
                                                                    endlinecount++;
                                                                    // Register.register form: 24 bytes come before the
                                                                    // entry, so from pc 100 tab gets 124. With the 36
                                                                    // bytes after it, the line is 60 bytes and the next
                                                                    // line starts at 160.
                                                                    pc += 8;
                                                                    pc += 8;
                                                                    pc += 8;

                                                                    tab[tab_index].s = "servo"; tab[tab_index++].addres = pc;
                                                                    pc += 8;
                                                                    pc += 4;
                                                                    pc += 4;
                                                                    pc += 8;
                                                                    pc += 4;
                                                                    pc += 4;
                                                                    pc += 4;
                                                                }
                                                                else errormessage(word, "servo", "miss enter", 6);
                                                            }
                                                            else errormessage(word, "servo", "reg.num",5);
                                                        }
                                                        else errormessage(word, "servo", "reg.num",5);
                                                    }
                                                    else errormessage(word, "servo", "this parametr should be number or register ",5);

                                                }
                                                else errormessage(word, "servo command", "this parametr should be .",4);

                                            }
                                            else errormessage(word, "servo", "reg.num", 3);

                                        }
                                        else errormessage(word, "servo ", "reg.num", 3);
                                    }
                                    else errormessage(word, "servo", "this parameter should be a number or register",3);
                                }
                                else errormessage(word, "servo", "this parameter should be =",2);
                            }
                            else errormessage(word, "servo", "this parameter should be a number",1);
                        }
                         else errormessage(word,"servo command","servo.",0);
                    }




                    else if (String.Compare(word, "device", true) == 0)
                    {
                        
                        // device takes "." and a number, then a second number, then end of line,
                        // costing 4 bytes. The error text calls the second operand on/off, but any
                        // token of class 'i' passes.
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                endlinecount++;
                                pc += 4;
                            }
                            else errormessage(word, "device", "miss enter",3);
                            }
                            else errormessage(word, "device", "this parametr should be on/off",2);
                            }
                            else errormessage(word,"device", "this parametr should be number",1);
                        }
                        else errormessage(word, "device", "device command\"device.\"",0);
                    }

                    else if (String.Compare(word, "led", true) == 0)
                    {                                                           // В этом блоке проверяются команды управления светодиодами
                        // led takes three numbers and then end of line, costing 4 bytes. The
                        // messages name colours, sides and on/off for the three positions, but
                        // each check only asks for class 'i'.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 4;
                                    }
                                    else errormessage(word, "led", "miss enter", 4);
                                }
                                else errormessage(word, "led", "this parametr should be on/off ",3);
                            }
                            else errormessage(word, "led", "this parametr should be left/right ",2);
                        }
                        else errormessage(word, "led", "this parametr should be red/yellow/green ",1);

                    }

                    else if (String.Compare(word, "for", true) == 0)
                    {                                                       // В этом блоке проверяются команды, задавания цикла
                        // for has the shape for reg.number = start, where start is a number or
                        // reg.number. No end value or step is read on this line.
                        for_index++;
                        word = nexttoken(text, ref inputpc);
                        // The loop variable must be a register. A number here is reported, but
                        // for_index has already been raised.
                        if (tokentype(word) == 'r')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    // The "=" must come right after the loop register. Anything
                                    // else is reported as miss =.
                                    if (word == "=")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                // A numeric start costs 16 bytes, counted as two
                                                // 8-byte steps.
                                                pc += 8;
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "for", "miss Enter", 4);
                                        }
                                          else if (tokentype(word) == 'r')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (word == ".")
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'i')
                                                {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                // A register start costs 12 bytes, 4 less than a
                                                // number. From pc 0, a label after a numeric start
                                                // gets 16, but after a register start it gets 12.
                                                pc += 4;
                                                pc += 8;
                                                endlinecount++;
                                                }
                                                else errormessage(word, "for", "miss Enter", 5);
                                                }
                                                else errormessage(word, "for", "reg.number", 4);
                                            }
                                            else errormessage(word, "for", "reg.number", 4);
                                        }
                                        else errormessage(word, "for","this parametr should be a number or register",4);
                                    }
                                    else errormessage(word, "for", "miss =", 3);
                                }
                                else errormessage(word, "for", "reg.number", 2);
                            }
                            else errormessage(word, "for", "reg.number", 2);
                        }
                        else errormessage(word, "for", "this parametr should be a register", 1);
                    }

                    else if (String.Compare(word, "next", true) == 0)
                    {                                                     // В этом блоке проверяются команды, задания конца цикла
                        // next lowers the loop depth. It takes no operand.
                        word = nexttoken(text, ref inputpc);
                        // next takes no operand. Anything before end of line is reported and
                        // for_index stays unchanged.
                        if (tokentype(word) == 'e')
                        {
                            // Lowering before the test means a next with no open for shows up as
                            // -1 and is reported. The 8 bytes and the line are still counted after
                            // that report, and the depth stays negative.
                            for_index--;
                            if (for_index < 0) errormessage(word, "next", "miss match next", 0);
                            endlinecount++;
                            pc += 8; 
                        }
                        else errormessage(word, "next", "miss enter",1);
                    }





                    else if (String.Compare(word, "wait", true) == 0)
                    {
                        // wait takes one number or reg.number and then end of line. Both forms
                        // cost 4 bytes.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                pc += 4;
                                endlinecount++;
                            }
                            else errormessage(word, "wait", "miss enter", 2);
                        }
                        else if (tokentype(word) == 'r')
                        {
                            // Register form of wait: the usual reg.number triple, with the same
                            // 4-byte cost as a number.
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 4;
                                    }
                                    else errormessage(word, "wait", "miss enter", 2);
                                }
                                else errormessage(word, "wait", "reg.number", 1);
                            }
                            else errormessage(word, "wait", "reg.number",1);
                        }
                        else errormessage(word, "wait", "this parametr should be a number or register",1);
                    }


                    else if (String.Compare(word, "waitmin", true) == 0)
                    {
                        // waitmin has the same shape as wait: a number or reg.number, costing 4
                        // bytes either way.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                pc += 4;
                                endlinecount++;
                            }
                            else errormessage(word, "waitmin", "miss enter", 2);
                        }
                        else if(tokentype(word)=='r')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 4;
                                    }
                                else errormessage(word, "waitmin", "miss enter",2);
                                }
                                else errormessage(word,"waitmin","reg.number",1);
                            }
                            else errormessage(word,"waitmin","reg.number",1);
                        }
                        else errormessage(word, "waitmin", "this parametr should be a number or register",1);
                    }

                    else if (String.Compare(word, "waitsecond", true) == 0)
                    {
                        // waitsecond has the same shape as wait and waitmin, with the same two
                        // operand forms and the same 4-byte cost.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                pc += 4;
                                endlinecount++;
                            }
                            else errormessage(word, "waitsecond", "miss enter",2);
                        }
                        else if(tokentype(word)=='r')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 4;
                                    }
                                    else errormessage(word,"waitsecond","miss enter",2);
                                }
                                else errormessage(word, "waitsecond", "reg.number",1);
                            }
                            else errormessage(word, "waitsecond", "reg.number",1);
                        }
                        else
                        errormessage(word,"waitsecond","this parametr should be a number or register",1);
                    }

                    else if (String.Compare(word, "goto", true) == 0)
                    {                                                            // В этом блоке проверяются команды, перехода
                        // The goto target must be of class 'u' (the class a label definition
                        // starts with) or 's'. This pass does not look the name up. It only counts
                        // the 4 bytes the jump will take.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'u' || tokentype(word) == 's')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'e')
                            {
                                pc += 4;
                                endlinecount++;
                            }
                            else errormessage(word, "goto", "miss Enter",2);
                        }
                        else errormessage(word, "goto", "this parametr should be a label name",1);
                    }

                    else if (String.Compare(word, "endif", true) == 0)
                    {                                                           // В этом блоке проверяются команды, конца переключения
                        // endif takes no operand and adds no bytes. A label written right after it
                        // therefore gets the same address as the instruction that follows.
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'e')
                        {
                            if_index--;
                            // A surplus endif is reported and leaves the depth at 0, so no slot
                            // below else_seen[0] is ever read.
                            if (if_index < 0) { errormessage(word, "endif", "miss match endif", 0); if_index = 0; }
                            endlinecount++; 
                        }
                        else errormessage(word, "endif", "miss enter",1);

                    }

                    else if (String.Compare(word, "robot", true) == 0)
                    {                                                       // В этом блоке проверяются команды включения автоматического режима
                        // robot has the shape robot n = value, where value is a number (8 bytes)
                        // or reg.number (16 bytes).
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            // The "=" is compared as an exact string, as in servo and the register
                            // operations.
                            if (word == "=")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 8;
                                    }
                                    else errormessage(word, "robot", "miss enter",4);
                                }
                                else if (tokentype(word) == 'r')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (word == ".")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                endlinecount++;
                                                // The register form costs twice the number form.
                                                // From pc 8, the next line starts at 24 instead of
                                                // 16.
                                                pc += 8;
                                                pc += 8;
                                            }
                                            else errormessage(word, "robot", "miss enter",4);
                                        }
                                        else errormessage(word, "robot", "reg.num",3);
                                    }
                                    else errormessage(word, "robot", "reg.num",3);
                                }
                                else errormessage(word, "robot", "this parametr should be number or register",3);
                            }
                            else errormessage(word, "robot", "this parametr should be =",2);
                        }
                        else errormessage(word, "robot", "this parametr should be a number",1);
                    }

                    else if (String.Compare(word, "if", true) == 0)
                    {                                                // В этом блоке проверяются команды условного переключения  
                        
                        
                        // Each if-form clears the else flag of the depth it opens, so an else from
                        // an earlier, closed if at the same depth does not block the new one. For
                        // example, in if…else…endif followed by if…else, both elses sit at depth
                        // 1. Both are accepted because this line resets slot 1 in between.
                        if_index++;
                        else_seen[if_index] = '\0';
                        // The depth was raised before the condition is read. An if whose condition
                        // is rejected therefore still counts as open and still needs an endif for
                        // the final balance check.
                        word = nexttoken(text, ref inputpc);
                        // The left side must be reg.number; a number on the left is rejected. The
                        // right side may be either a register or a number.
                        if (tokentype(word) == 'r')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (word == ".")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    // Nine spellings are accepted: both orders of the
                                    // two-character comparisons (>= and =>, <= and =<) and two
                                    // forms of not-equal (!= and <>). A single "=" is not in the
                                    // list, so equality must be written ==.
                                    if(word== "=="||word==">"||word==">=" ||word=="=>"||word=="<" ||word=="<="||word=="=<" || word=="!=" ||word=="<>" )
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'r')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (word == ".")
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'i')
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    // then is matched ignoring case here. The sensor
                                                    // if-forms below compare it with == and accept only
                                                    // the lower-case spelling.
                                                    if (String.Compare(word, "then", true) == 0)
                                                    {
                                                        word = nexttoken(text, ref inputpc);
                                                        if (tokentype(word) == 'e')
                                                        {
                                                            // Every if-form costs 8 bytes, whatever its
                                                            // condition. A label placed first inside the block
                                                            // therefore gets the if's address plus 8.
                                                            pc += 8;
                                                            endlinecount++;
                                                        }
                                                        else errormessage(word, "if", "miss Enter",5);
                                                    }
                                                    else errormessage(word, "if", "miss \"then\"",4);
                                                }
                                                else errormessage(word, "if", "reg.number", 3);
                                            }
                                            else errormessage(word, "if", "reg.number",3);
                                        }
                                        else if (tokentype(word) == 'i')
                                        {
                                            // Number on the right: the same then and end-of-line
                                            // checks apply, and the cost is the same 8 bytes.
                                            word = nexttoken(text, ref inputpc);
                                            if(String.Compare(word,"then",true)==0)
                                           { 
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "if", "miss Enter",5);
                                        }                                          
                                            else errormessage(word, "if", "miss \"then\"", 4);
                                                
                                        }
                                        else errormessage(word, "if", "this parametr should be a number or register",3);
                                    }
                                    else errormessage(word, "if", "unknown operator ",2);

                                }
                                else errormessage(word, "if", "reg.number",1);
                            }
                            else errormessage(word, "if", "reg.number", 1);
                        }
                        else errormessage(word, "if", "this parametr should be a register",1);
                    }


                    else if (String.Compare(word, "iftouch", true) == 0)
                    {                                                       //В этом блоке проверяются условия при нажатия кнопок
                        // iftouch has the shape iftouch . n m then, with both operands of class
                        // 'i'. The messages call them left/right and on/off.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    // Unlike the plain if, then is compared with ==, so Then or
                                    // THEN fails here.
                                    if (word == "then")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "iftouch", "miss enter", 4);
                            }
                            else errormessage(word, "iftouch", "miss then",3);
                            }
                            else errormessage(word, "iftouch", "this parametr should be on/off",2);
                            }
                            else errormessage(word,"iftouch", "this parametr should be left/right",1);
                        }
                        else errormessage(word, "iftouch command", "iftouch.",0);
                    }


                    else if (String.Compare(word, "iftemp", true) == 0)
                    {
                        // iftemp, ifgas, iflaser and ifextra share one shape: an operator (only >
                        // or <), then a number or reg.number, then then. No "." and index follow
                        // the command word, unlike if7line and the forms after it.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ">" || word == "<")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == "then")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "iftemp", "miss enter", 4);
                                }
                                else errormessage(word, "iftemp", "miss then",3);
                            }
                            else if (tokentype(word) == 'r')
                            {
                                // Register on the right: the reg.number triple replaces the
                                // number, and the cost is the same 8 bytes.
                                word = nexttoken(text, ref inputpc);
                                if (word == ".")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "iftemp", "miss enter", 4);
                                 }
                                 else errormessage(word, "iftemp", "miss then",3);
                                 }
                                 else errormessage(word, "iftemp", "re.num",3);
                                 }
                                else errormessage(word, "iftemp", "re.num",3);
                            }
                            else errormessage(word, "iftemp", "this parameter should be number or register",2);
                        }
                        else errormessage(word, "iftemp", "this parameter should be operator",1);
                    }
                    
                    
                    else if (String.Compare(word, "ifgas", true) == 0)
                    {
                        // ifgas has the same shape and checks as iftemp and also costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ">" || word == "<")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == "then")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "ifgas", "miss enter", 4);
                                }
                                else errormessage(word, "ifgas", "miss then",3);
                            }
                            else if (tokentype(word) == 'r')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ".")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "ifgas", "miss enter", 4);
                                 }
                                 else errormessage(word, "ifgas", "miss then",3);
                                 }
                                 else errormessage(word, "ifgas", "re.num",3);
                                 }
                                else errormessage(word, "ifgas", "re.num",3);
                            }
                            else errormessage(word, "ifgas", "this parameter should be number or register",2);
                        }
                        else errormessage(word, "ifgas", "this parameter should be operator",1);
                    }

                  else  if (String.Compare(word, "iflaser", true) == 0)
                    {
                        // iflaser has the same shape and checks as iftemp and also costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ">" || word == "<")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == "then")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "iflaser", "miss enter", 4);
                                }
                                else errormessage(word, "iflaser", "miss then",3);
                            }
                            else if (tokentype(word) == 'r')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ".")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "iflaser", "miss enter", 4);
                                 }
                                 else errormessage(word, "iflaser", "miss then",3);
                                 }
                                 else errormessage(word, "iflaser", "re.num",3);
                                 }
                                else errormessage(word, "iflaser", "re.num",3);
                            }
                            else errormessage(word, "iflaser", "this parameter should be number or register",2);
                        }
                        else errormessage(word, "iflaser", "this parameter should be operator",1);
                    }


                    else if (String.Compare(word, "ifextra", true) == 0)
                    {
                        // ifextra has the same shape and checks as iftemp and also costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ">" || word == "<")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == "then")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "ifextra", "miss enter", 4);
                                }
                                else errormessage(word, "ifextra", "miss then",3);
                            }
                            else if (tokentype(word) == 'r')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ".")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "ifextra", "miss enter", 4);
                                 }
                                 else errormessage(word, "ifextra", "miss then",3);
                                 }
                                 else errormessage(word, "ifextra", "re.num",3);
                                 }
                                else errormessage(word, "ifextra", "re.num",3);
                            }
                            else errormessage(word, "ifextra", "this parameter should be number or register",2);
                        }
                        else errormessage(word, "ifextra", "this parameter should be operator",1);
                    }
                    else if (String.Compare(word, "if7line", true) == 0)
                    {
                        // if7line has the shape if7line . n op value then, where op is only > or <
                        // and value is a number or reg.number. if4line, if4light, iffar and iffire
                        // below use the same shape.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word==".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                // Only the two strict comparisons are accepted here, not the wider
                                // operator list of the plain if.
                                if (word == ">" || word == "<")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "if7line", "miss enter", 5);
                                        }
                                        else errormessage(word, "if7line", "miss then",4);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                getint(word);
                                                word = nexttoken(text, ref inputpc);
                                                if (word == "then")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "if7line", "miss enter", 5);
                                                }
                                                else errormessage(word, "if7line", "miss then", 4);
                                            }
                                            else errormessage(word, "if7line", "reg.number", 3);
                                        }
                                        else errormessage(word, "if7line", "reg.number", 3);
                                    }
                                    else errormessage(word, "if7line", "this parametr should be a number or register",3);
                                }
                                else errormessage(word, "if7line", "this parametr should be a operator",2);
                            }
                            else errormessage(word, "if7line", "this parametr should be a number",1);
                        }
                        else errormessage(word, "if7line command","if7line.",0);
                    }
                    else if (String.Compare(word, "if4line", true) == 0)
                    {
                        // if4line has the same shape as if7line and costs 8 bytes for either value
                        // form.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ">" || word == "<")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "if4line", "miss enter", 5);
                                        }
                                        else errormessage(word, "if4line", "miss then",4);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == "then")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "if4line", "miss enter", 5);
                                                }
                                                else errormessage(word, "if4line", "miss then", 4);
                                            }
                                            else errormessage(word, "if4line", "reg.number", 3);
                                        }
                                        else errormessage(word, "if4line", "reg.number", 3);
                                    }
                                    else errormessage(word, "if4line", "this parametr should be a number or register",3);
                                }
                                else errormessage(word, "if4line", "this parametr should be a operator",2);
                            }
                            else errormessage(word, "if4line", "this parametr should be a number",1);
                        }
                        else errormessage(word, "if4line command","if4line.",0);
                    }


                    else if (String.Compare(word, "if4light", true) == 0)
                    {
                        // if4light has the same shape as if7line and costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ">" || word == "<")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "if4light", "miss enter", 5);
                                        }
                                        else errormessage(word, "if4light", "miss then",4);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == "then")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "if4light", "miss enter", 5);
                                                }
                                                else errormessage(word, "if4light", "miss then", 4);
                                            }
                                            else errormessage(word, "if4light", "reg.number", 3);
                                        }
                                        else errormessage(word, "if4light", "reg.number", 3);
                                    }
                                    else errormessage(word, "if4light", "this parametr should be a number or register",3);
                                }
                                else errormessage(word, "if4light", "this parametr should be a operator",2);
                            }
                            else errormessage(word, "if4light", "this parametr should be a number",1);
                        }
                        else errormessage(word, "if4light command","if4light.",0);
                    }

                    else if (String.Compare(word, "ifclap", true) == 0)
                    {
                        // ifclap takes two numbers straight after the command word, with no ".",
                        // then then and end of line.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == "then")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        pc += 8;
                                        endlinecount++;
                                    }
                                    else errormessage(word, "ifclap", "miss enter", 4);
                                }
                                else errormessage(word, "ifclap", "miss then",3);
                            }
                            else errormessage(word, "ifclap", "this parametr should be on/off",2);
                        }
                        else errormessage(word, "ifclap", "this parametr should be pulse",1);
                    }

                    else if (String.Compare(word, "iffar", true) == 0)
                    {
                        // iffar has the same shape as if7line and costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ">" || word == "<")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "iffar", "miss enter", 5);
                                        }
                                        else errormessage(word, "iffar", "miss then",4);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == "then")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "iffar", "miss enter", 5);
                                                }
                                                else errormessage(word, "iffar", "miss then", 4);
                                            }
                                            else errormessage(word, "iffar", "reg.number", 3);
                                        }
                                        else errormessage(word, "iffar", "reg.number", 3);
                                    }
                                    else errormessage(word, "iffar", "this parametr should be a number or register",3);
                                }
                                else errormessage(word, "iffar", "this parametr should be a operator",2);
                            }
                            else errormessage(word, "iffar", "this parametr should be a number",1);
                        }
                        else errormessage(word, "iffar command","iffar.",0);
                    }

                    else if (String.Compare(word, "iffire", true) == 0)
                    {
                        // iffire has the same shape as if7line and costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (word == ">" || word == "<")
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'i')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == "then")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                pc += 8;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "iffire", "miss enter", 5);
                                        }
                                        else errormessage(word, "iffire", "miss then",4);
                                    }
                                    else if (tokentype(word) == 'r')
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (word == "then")
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "iffire", "miss enter", 5);
                                                }
                                                else errormessage(word, "iffire", "miss then",4);
                                            }
                                            else errormessage(word, "iffire", "reg.number", 3);
                                        }
                                        else errormessage(word, "iffire", "reg.number", 3);
                                    }
                                    else errormessage(word, "iffire", "this parametr should be a number or register",3);
                                }
                                else errormessage(word, "iffire", "this parametr should be a operator",2);
                            }
                            else errormessage(word, "iffire", "this parametr should be a number",1);
                        }
                        else errormessage(word, "iffire command","iffire.",0);
                    }

                    else if (String.Compare(word, "ifinput", true) == 0)
                    {
                        // ifinput has the same shape as iftouch: ". n m then", with both operands
                        // numbers.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (word == "then")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            pc += 8;
                                            endlinecount++;
                                        }
                                        else errormessage(word, "ifinput", "miss enter", 4);
                                    }
                                    else errormessage(word, "ifinput", "miss then",3);
                                }
                                else errormessage(word, "ifinput", "this parametr should be on/off",2);
                            }
                            else errormessage(word, "ifinput", "this parametr should be a number",1);
                        }
                        else errormessage(word, "ifinput command","ifinput.",0);
                    }

                    else if (String.Compare(word, "ifsensor", true) == 0)
                    {
                        // ifsensor has the same shape as iftouch and ifinput and costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (word == "then")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            pc += 8;
                                            endlinecount++;
                                        }
                                        else errormessage(word, "ifsensor", "miss enter", 4);
                                    }
                                    else errormessage(word, "ifsensor", "miss then",3);
                                }
                                else errormessage(word, "ifsensor", "this parametr should be on/off",2);
                            }
                            else errormessage(word, "ifsensor", "this parametr should be a number",1);
                        }
                        else errormessage(word, "ifsensor command","ifsensor.",0);
                    }

                    else if (String.Compare(word, "ifmagnet", true) == 0)
                    {
                        // ifmagnet has the same shape as iftouch and ifinput and costs 8 bytes.
                        if_index++;
                        else_seen[if_index] = '\0';
                        word = nexttoken(text, ref inputpc);
                        if (word == ".")
                        {
                            word = nexttoken(text, ref inputpc);
                            if (tokentype(word) == 'i')
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (word == "then")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            pc += 8;
                                            endlinecount++;
                                        }
                                        else errormessage(word, "ifmagnet", "miss enter", 4);
                                    }
                                    else errormessage(word, "ifmagnet", "miss then",3);
                                }
                                else errormessage(word, "ifmagnet", "this parametr should be on/off",2);
                            }
                            else errormessage(word, "ifmagnet", "this parametr should be a number",1);
                        }
                        else errormessage(word, "ifmagnet command","ifmagnet.",0);
                    }


                }
                else if (ch == 'r')
                { 
                    // A statement that starts with a register token is a register operation. The
                    // first reg.number is the destination, followed by = and a source, or by ++ or
                    // --.
                    word = nexttoken(text, ref inputpc);
                    if (word == ".")
                    {
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'i')
                        {
                            word = nexttoken(text, ref inputpc);
                            // After "=", the source may be reg.number, a number, a command-class
                            // name or a 'p' token, and each path sets its own size.
                            if (word == "=")
                            {
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'r')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (word == ".")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            // Seven binary operators are accepted: + - / * ^ & |.
                                            // With reg.number on the right the whole line costs 4
                                            // bytes; with a number it costs 8.
                                            if (word=="+"||word=="-"||word=="/"||word=="*"||word=="^"||word=="&"||word=="|")
                                            {
                                                word= nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'r')
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (word == ".")
                                                    {
                                                        word = nexttoken(text, ref inputpc);
                                                        if (tokentype(word) == 'i')
                                                        {
                                                            word = nexttoken(text, ref inputpc);
                                                            if (tokentype(word) == 'e')
                                                            {
                                                              endlinecount++;
                                                              // Register op register: 4 bytes, the smallest
                                                              // arithmetic form.
                                                              pc += 4;                             
                                                            }
                                                            else errormessage(word, "math commands", "miss Enter",5);
                                                        }
                                                        else errormessage(word, "math commands", "reg.number",4); 
                                                    }
                                                    else errormessage(word, "math commands", "reg.number",4);
                                                }
                                                else if (tokentype(word) == 'i')
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        // A numeric right operand doubles the size to 8
                                                        // bytes.
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "math commands", "miss Enter",5);
                                                }
                                                else errormessage(word, "math commands", "this parametr should be a number or register",4);
                                            }
                                            else if (tokentype(word) == 'e')
                                            {
                                                // Plain copy from one register to another, costing 4
                                                // bytes.
                                                pc += 4;
                                                endlinecount++;
                                            }
                                            else errormessage(word, "math commands", "miss Enter or unknown operator " ,3);
                                        }
                                        else errormessage(word, "math commands", "reg.number",2);
                                    }
                                    else errormessage(word, "math commands", "reg.number",2);
                                }
                                else if (tokentype(word) == 'i')
                                {
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        // A number source costs 8 bytes, and so does every form
                                        // that starts with a number, whatever follows. r.1 = 5,
                                        // r.1 = 5 + r.2 and r.1 = 5 + 6 each cost 8.
                                        endlinecount++;
                                        pc += 8;
                                    }
                                    else if (word == "+" || word == "-" || word == "/" || word == "*" || word == "^" || word == "&" || word == "|")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'r')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (word == ".")
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'i')
                                                {
                                                    word = nexttoken(text, ref inputpc);
                                                    if (tokentype(word) == 'e')
                                                    {
                                                        endlinecount++;
                                                        pc += 8;
                                                    }
                                                    else errormessage(word, "math commands", "miss Enter",5);
                                                }
                                                else errormessage(word, "math commands", "reg.number",4);
                                            }
                                            else errormessage(word, "math commands", "reg.number",4);
                                        }
                                        else if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                endlinecount++;
                                                pc += 8;
                                            }
                                            else errormessage(word, "math commands", "miss Enter",5);
                                        }
                                        else errormessage(word, "math commands", "this parametr should be a number or register",4);
                                    }
                                    else errormessage(word, "math commands", "miss Enter or unknown operator ",3);
                                }
                                else if (tokentype(word) == 'c')
                                {
                                    // Source names after "=" are compared with == and are
                                    // case-sensitive. Command words elsewhere use String.Compare
                                    // with ignoreCase true, so "Temp" is rejected here while
                                    // "MOTOR" is accepted as a command. A 'c' token not in this
                                    // list is reported as an unknown command, as in the second
                                    // pass.
                                    if (word == "7line")
                                    {
                                        // 7line, 4line, far, fire and 2servo need "." and a number
                                        // after the name. temp, gas, laser, extra and ultrasonic
                                        // take nothing more. Each of these reads costs 4 bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "math commands", "miss enter ",4);
                                            }
                                            else errormessage(word, "math commands", "this parametr should be number ",3);
                                        }
                                        else errormessage(word, "math commands", "7line. ",2);
                                    }
                                    else if (word == "4line")
                                    {
                                        // 4line takes the same "." and number as 7line and costs 4
                                        // bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "math commands", "miss enter ",4);
                                            }
                                            else errormessage(word, "math commands", "this parameter should be a number ",3);
                                        }
                                        else errormessage(word, "math commands", "4line. ",2);
                                    }
                                    else if (word == "far")
                                    {
                                        // far takes the same "." and number as 7line and costs 4
                                        // bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "math commands", "miss enter ",4);
                                            }
                                            else errormessage(word, "math commands", "this parameter should be a number ",3);
                                        }
                                        else errormessage(word, "math commands", "far. ",2);
                                    }
                                    else if (word == "fire")
                                    {
                                        // fire takes the same "." and number as 7line and costs 4
                                        // bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "math commands", "miss enter ",4);
                                            }
                                            else errormessage(word, "math commands", "this parameter should be a number ",3);
                                        }
                                        else errormessage(word, "math commands", "fire. ",2);
                                    }
                                    else if (word == "temp")
                                    {
                                        // temp takes no index: end of line must follow the name at
                                        // once.
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                            pc += 4;
                                        }
                                        else errormessage(word, "math commands", "miss enter ",3);
                                    }
                                    else if (word == "gas")
                                    {
                                        // gas takes no index and costs 4 bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                            pc += 4;
                                        }
                                        else errormessage(word, "math commands", "miss enter ",3);
                                    }
                                    else if (word == "laser")
                                    {
                                        // laser takes no index and costs 4 bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                            pc += 4;
                                        }
                                        else errormessage(word, "math commands", "miss enter ",3);
                                    }
                                    else if (word == "extra")
                                    {
                                        // extra takes no index and costs 4 bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                            pc += 4;
                                        }
                                        else errormessage(word, "math commands", "miss enter ",3);
                                    }
                                    else if (word == "ultrasonic")
                                    {
                                        // ultrasonic takes no index and costs 4 bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'e')
                                        {
                                            endlinecount++;
                                            pc += 4;
                                        }
                                        else errormessage(word, "math commands", "miss enter ",3);
                                    }
                                    else if (word == "2servo")
                                    {
                                        // 2servo needs "." and a number, like 7line, and costs 4
                                        // bytes.
                                        word = nexttoken(text, ref inputpc);
                                        if (word == ".")
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'i')
                                            {
                                                word = nexttoken(text, ref inputpc);
                                                if (tokentype(word) == 'e')
                                                {
                                                    endlinecount++;
                                                    pc += 4;
                                                }
                                                else errormessage(word, "math commands", "miss enter ",4);
                                            }
                                            else errormessage(word, "math commands", "this parameter should be a number ",3);
                                        }
                                        else errormessage(word, "math commands", "servo. ",2);
                                    }
                                    else errormessage(word, "math commands", "unknown command ", 2);
                                }
                                else if (tokentype(word) == 'p')
                                {
                                    // A 'p' source may stand alone or carry "." and a number. Both
                                    // forms cost 4 bytes.
                                    word = nexttoken(text, ref inputpc);
                                    if (tokentype(word) == 'e')
                                    {
                                        endlinecount++;
                                        pc += 4;
                                    }
                                    else if (word == ".")
                                    {
                                        word = nexttoken(text, ref inputpc);
                                        if (tokentype(word) == 'i')
                                        {
                                            word = nexttoken(text, ref inputpc);
                                            if (tokentype(word) == 'e')
                                            {
                                                endlinecount++;
                                                pc += 4;
                                            }
                                            else errormessage(word, "math commands", "miss Enter",3);
                                        }
                                        else errormessage(word, "math commands", "reg.number",2);
                                    }
                                    else errormessage(word, "math commands", "reg.number",2);
                                }
                                else errormessage(word, "math commands", "this parametr should be a number or register or port",2);
                            }
                            else if (word == "++")
                            {
                                // reg.number ++ takes nothing more and costs 4 bytes; no "=" is
                                // written for it.
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'e')
                                {
                                    endlinecount++;
                                    pc += 4;
                                }
                                else errormessage(word, "math commands", "miss Enter",3);
                            }
                            else if (word == "--")
                            {
                                // Decrement works like increment: no operand and 4 bytes.
                                word = nexttoken(text, ref inputpc);
                                if (tokentype(word) == 'e')
                                {
                                    endlinecount++;
                                    pc += 4;
                                }
                                else errormessage(word, "math commands", "miss Enter",3);
                            }
                            else errormessage(word, "math commands", " = or ++ or --",2);
                        }
                        else errormessage(word, "math commands", "reg.number",0);
                    }
                    else errormessage(word, "math commands", "reg.number",0);
                }
                else if (ch == 'u')
                { // В этом блоке обрабатываются Lable
                    // A label definition is a 'u' token, then ":", then end of line. Any other
                    // shape is reported, and nothing is stored in tab. goto accepts the same token
                    // class as its target.
                    label = word;
                    word = nexttoken(text, ref inputpc);
                    if (word == ":")
                    {
                        word = nexttoken(text, ref inputpc);
                        if (tokentype(word) == 'e')
                        {
                            endlinecount++;
                            // A label line adds no bytes, so the address stored here is the
                            // address of the next instruction. For example, after motor (4 bytes)
                            // and leg (108 bytes), a label gets 112. The name comes from label
                            // because word now holds the end-of-line token.
                            tab[tab_index].s = label; tab[tab_index++].addres = pc;
                            // The test runs after the entry is stored and tab_index is raised. It
                            // reports once tab_index reaches 300 and again for each later label.
                            // The count includes servo entries from leg and servo lines, since
                            // they share tab and tab_index.
                            if (tab_index > 299)
                            {
                                errormessage(word, "label", "incredible number of label!", 0);

                            }
                        }
                        else errormessage(word, "Label", "miss Enter", 2);
                    }
                    else errormessage(word, "Label", "miss \":\"",1);
                }
            } // while 
            // The nesting balance is checked only when no error has been reported. Otherwise the
            // method returns false without a balance message.
            if (error == 0)
            {
                if (if_index == 0 && for_index == 0) { return true; }
                // When both depths are off, the for-next text replaces the if text, so only one
                // kind is named. For one unclosed if the message reads "miss match if-else-endif
                // s". Here "stack" goes in the slot where other calls pass the failing token.
                if (if_index != 0) word = "if-else-endif";
                if (for_index != 0) word = "for-next";
                errormessage("stack", word, "miss match " + word + " s", 0);
                return false;
            }
            // Reached only when error is non-zero, and the depths are not checked in that case.
            return false;// норма не проходит дальше 

        }


    }
}
