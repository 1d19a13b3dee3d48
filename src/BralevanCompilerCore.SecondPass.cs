using System;

namespace Quasara
{
    internal partial class BralevanCompilerCore : frmEditor
    {
        private bool secondview(string text)
        {
            int r, port, sign1, sign2, dat1, dat2, dat3, reg1, reg2, reg3, reg4, reg256, di, dad;
            int jj, i, if_index, else_index, timer, minute, second, for_index, do_index, dir1, dir2;
            int first_number, second_number, third_number, leg_port, leg_port2, leg_port3, for_leg_if, for_leg_for;
            string labeltab;
            char[] else_seen = new char[1000];
            char ch;
            int[] if_back = new int[200];
            int[] else_back = new int[200];
            int[] for_back = new int[200];
            int[] for_register = new int[200];
            int[] do_back = new int[200];

            string token = "";
            error = 0;
            pc = 0;
            inputpc = 0;
            if_index = 0;
            do_index = 0;
            for_index = 0;
            else_index = 0;
            endlinecount = 0;

            while ((token = nexttoken(text, ref inputpc)) != "end")
            {
                #region commands

                ch = tokentype(token);
                if (ch == 'c')
                {
                    #region  motor

                    if (String.Compare(token, "motor", true) == 0)
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'o')
                            {
                                port = getint(token);
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    dat1 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (dat1 > 100 || port != getint("+") && port != getint("-"))
                                        {
                                            errormessage(token, "motor", "power of motors must be less than 100.", 3);
                                        }
                                        else
                                        {
                                            program[pc] = 180;
                                            program[pc + 1] = 0;
                                            program[pc + 2] = (byte)r;
                                            if (port == getint("+"))
                                            {
                                                program[pc + 3] = (byte)dat1;
                                            }
                                            else if (port == getint("-"))
                                            {
                                                program[pc + 3] = (byte)(-1 * dat1);
                                            }
                                            pc = pc + 4;
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "motor", "miss Enter", 4);
                                    }
                                }
                            }
                            else if (tokentype(token) == 'i')
                            {
                                port = getint(token);
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    if (port > 100)
                                    {
                                        errormessage(token, "motor", "power of motors must be less than 100.", 2);
                                    }
                                    else
                                    {
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = (byte)r;
                                        program[pc + 3] = (byte)port;
                                        pc = pc + 4;
                                    }
                                }
                                else
                                {
                                    errormessage(token, "motor", "miss Enter", 3);
                                }
                            }
                            else if (tokentype(token) == 'r')
                            {
                                token = nexttoken(text, ref inputpc);
                                if (token == ".")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (port > 20)
                                            {
                                                errormessage(token, "motor", "there are just 20 registers", 2);
                                            }
                                            else
                                            {
                                                program[pc] = 180;
                                                program[pc + 1] = 15;
                                                program[pc + 2] = (byte)r;
                                                program[pc + 3] = (byte)port;
                                                pc = pc + 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "motor", "miss Enter", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "motor", "reg.number", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "motor", "reg.number", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "motor", "this parametr should be a number or register", 2);
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'o')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat1 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (r > 255)
                                                {
                                                    errormessage(token, "motor", "there are just 255 registers", 1);
                                                }
                                                else if (dat1 > 100 || port != getint("+") && port != getint("-"))
                                                {
                                                    errormessage(token, "motor", "power of motors must be less than 100.", 3);
                                                }
                                                else
                                                {
                                                    program[pc] = 180;
                                                    program[pc + 1] = 240;
                                                    program[pc + 2] = (byte)r;
                                                    if (port == getint("+"))
                                                    {
                                                        program[pc + 3] = (byte)dat1;
                                                    }
                                                    else if (port == getint("-"))
                                                    {
                                                        program[pc + 3] = (byte)(-1 * dat1);
                                                    }
                                                    pc = pc + 4;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "motor", "miss Enter", 3);
                                            }
                                        }
                                    }
                                    else if (tokentype(token) == 'i')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (port > 100)
                                            {
                                                errormessage(token, "motor", "power of motors must be less than 100.", 3);
                                            }
                                            else
                                            {
                                                program[pc] = 180;
                                                program[pc + 1] = 240;
                                                program[pc + 2] = (byte)r;
                                                program[pc + 3] = (byte)port;
                                                pc = pc + 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "motor", "miss Enter", 3);
                                        }
                                    }
                                    else if (tokentype(token) == 'r')
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                port = getint(token);
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (r > 255)
                                                    {
                                                        errormessage(token, "motor", "there are just 255 registers", 1);
                                                    }
                                                    else if (port > 255)
                                                    {
                                                        errormessage(token, "motor", "there are just 255 registers", 2);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 180;
                                                        program[pc + 1] = 255;
                                                        program[pc + 2] = (byte)r;
                                                        program[pc + 3] = (byte)port;
                                                        pc = pc + 4;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "motor", "miss Enter", 3);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "motor", "reg.number", 2);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "motor", "reg.number", 2);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "motor", "this parametr should be a number or register", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "motor", "reg.number", 1);
                                }
                            }
                            else
                            {
                                errormessage(token, "motor", "reg.number", 1);
                            }
                        }
                        else
                        {
                            errormessage(token, "motor", "this parametr should be a number or register", 1);
                        }
                    }

                    #endregion

                    #region  7seg

                    if (String.Compare(token, "7seg", true) == 0)
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            if (r < 10 && r > -1)
                            {
                                sign1 = 0;
                                sign2 = 0;
                                dat1 = 0;
                                dat2 = 0;
                                switch (r)
                                {
                                    case 0:
                                        sign1 = 0; sign2 = 0; dat1 = 0; dat2 = 0;
                                        break;
                                    case 1:
                                        sign1 = 1; sign2 = 0; dat1 = 0; dat2 = 0;
                                        break;
                                    case 2:
                                        sign1 = 0; sign2 = 1; dat1 = 0; dat2 = 0;
                                        break;
                                    case 3:
                                        sign1 = 1; sign2 = 1; dat1 = 0; dat2 = 0;
                                        break;
                                    case 4:
                                        sign1 = 0; sign2 = 0; dat1 = 1; dat2 = 0;
                                        break;
                                    case 5:
                                        sign1 = 1; sign2 = 0; dat1 = 1; dat2 = 0;
                                        break;
                                    case 6:
                                        sign1 = 0; sign2 = 1; dat1 = 1; dat2 = 0;
                                        break;
                                    case 7:
                                        sign1 = 1; sign2 = 1; dat1 = 1; dat2 = 0;
                                        break;
                                    case 8:
                                        sign1 = 0; sign2 = 0; dat1 = 0; dat2 = 1;
                                        break;
                                    case 9:
                                        sign1 = 1; sign2 = 0; dat1 = 0; dat2 = 1;
                                        break;
                                }
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    program[pc] = 181;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 5;
                                    program[pc + 3] = (byte)sign1;
                                    pc = pc + 4;
                                    program[pc] = 181;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 3;
                                    program[pc + 3] = (byte)sign2;
                                    pc = pc + 4;
                                    program[pc] = 181;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 2;
                                    program[pc + 3] = (byte)dat1;
                                    pc = pc + 4;
                                    program[pc] = 181;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 4;
                                    program[pc + 3] = (byte)dat2;
                                    pc = pc + 4;
                                }
                                else
                                {
                                    errormessage(token, "7seg", "miss Enter", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "7seg", "this parameter should be between 0 and 9", 1);
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        pc = pc + 4;
                                    }
                                    else
                                    {
                                        errormessage(token, "7seg", "miss Enter", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "7seg", "reg.number", 1);
                                }
                            }
                            else
                            {
                                errormessage(token, "7seg", "reg.number", 1);
                            }
                        }
                        else
                        {
                            errormessage(token, "7seg", "this parametr should be a number or register", 1);
                        }
                    }

                    #endregion

                    #region else

                    else if (String.Compare(token, "else", true) == 0)//else
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'e')
                        {
                            if (else_seen[if_index - 1] == 0)
                            {
                                else_back[else_index] = pc;
                                program[pc] = 195;
                                program[pc + 1] = 195;
                                program[pc + 2] = 0;
                                program[pc + 3] = 0;
                                pc = pc + 4;
                                program[if_back[if_index - 1] + 4] = (byte)(pc % 256);
                                program[if_back[if_index - 1] + 4 + 1] = (byte)(pc / 256);
                                endlinecount++;
                                else_seen[if_index - 1] = '\x1';
                                else_index++;
                            }
                            else
                            {
                                errormessage(token, "else", "miss match else", 0);
                            }
                        }
                        else
                        {
                            errormessage(token, "else", "miss Enter", 1);
                        }
                    }

                    #endregion

                    #region do

                    else if (String.Compare(token, "do", true) == 0)//do
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'e')
                        {
                            do_back[do_index] = pc;
                            do_index++;
                            endlinecount++;
                        }
                        else
                        {
                            errormessage(token, "do", "miss Enter", 1);
                        }
                    }

                    #endregion

                    #region until

                    else if (String.Compare(token, "until", true) == 0)//until
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'p')
                        {
                            port = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (token == "==")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'r')
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ".")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            reg1 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                do_index--;
                                                if (do_index >= 0)
                                                {
                                                    endlinecount++;
                                                    if (reg1 > 255)
                                                    {
                                                        errormessage(token, "until", "there are just 255 registers", 3);
                                                    }
                                                    if (port != getint("dport0") && port != getint("dport1") && port != getint("dport2"))
                                                    {
                                                        errormessage(token, "until", "this port should be in.", 3);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 193;
                                                        program[pc + 1] = 238;
                                                        program[pc + 2] = (byte)port;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = (byte)(do_back[do_index] % 256);
                                                        program[pc + 5] = (byte)(do_back[do_index] / 256);
                                                        program[pc + 6] = (byte)reg1;
                                                        program[pc + 7] = 0;
                                                        pc = pc + 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "until", "miss match until", 0);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "until", "miss Enter", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "until", "reg.number", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "until", "reg.number", 3);
                                    }
                                }
                                else if (tokentype(token) == 'i')
                                {
                                    dat1 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        do_index--;
                                        if (port != getint("dport0") && port != getint("dport1") && port != getint("dport2"))
                                        {
                                            errormessage(token, "ifport", "this port should be in.", 3);
                                        }
                                        else if (do_index >= 0)
                                        {
                                            endlinecount++;
                                            program[pc] = 193;
                                            program[pc + 1] = 238;
                                            program[pc + 2] = (byte)port;
                                            program[pc + 3] = 0;
                                            program[pc + 4] = (byte)(do_back[do_index] % 256);
                                            program[pc + 5] = (byte)(do_back[do_index] / 256);
                                            program[pc + 6] = (byte)(dat1 % 256);
                                            program[pc + 7] = (byte)(dat1 / 256);
                                            pc = pc + 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "until", "miss match until", 0);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "until", "miss Enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "until", "this parametr should be a number or register", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "until", "this operator should be ==(equal)", 2);
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "==")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat1 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                do_index--;
                                                if (do_index >= 0)
                                                {
                                                    endlinecount++;
                                                    if (r > 20)
                                                    {
                                                        errormessage(token, "until", "there are just 20 registers", 1);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 193;
                                                        program[pc + 1] = 255;
                                                        program[pc + 2] = (byte)r;
                                                        program[pc + 3] = 0;
                                                        program[pc + 4] = (byte)(do_back[do_index] % 256);
                                                        program[pc + 5] = (byte)(do_back[do_index] / 256);
                                                        program[pc + 6] = (byte)(dat1 % 256);
                                                        program[pc + 7] = (byte)(dat1 / 256);
                                                        pc = pc + 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "until", "miss match until", 0);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "until", "miss Enter", 4);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    port = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        do_index--;
                                                        if (do_index >= 0)
                                                        {
                                                            endlinecount++;
                                                            if (r > 255)
                                                            {
                                                                errormessage(token, "until", "there are just 255 registers", 1);
                                                            }
                                                            else if (port > 255)
                                                            {
                                                                errormessage(token, "until", "there are just 255 registers", 3);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 193;
                                                                program[pc + 1] = 255;
                                                                program[pc + 2] = (byte)r;
                                                                program[pc + 3] = 255;
                                                                program[pc + 4] = (byte)(do_back[do_index] % 256);
                                                                program[pc + 5] = (byte)(do_back[do_index] / 256);
                                                                program[pc + 6] = (byte)port;
                                                                program[pc + 7] = 0;
                                                                pc = pc + 8;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "until", "miss Enter", 4);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "until", "reg.number", 3);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "until", "reg.number", 3);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "until", "this parametr should be a number or register", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "until", "this operator should be ==(equal)", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "until", "reg.number", 1);
                                }
                            }
                            else
                            {
                                errormessage(token, "until", "reg.number", 1);
                            }
                        }
                        else
                        {
                            errormessage(token, "until", "this parametr should be a port or register", 1);
                        }
                    }

                    #endregion

                    #region ifinput

                    else if (String.Compare(token, "ifinput", true) == 0)//ifinput
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                timer = 0;
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "ifinput", "this parametr should be between 1 & 4", 1);
                                }
                                else
                                {
                                    if (r == 1)
                                    {
                                        if (t1 == 62) { timer = 24; }
                                        else if (t2 == 61) { timer = 28; }
                                        else if (t3 == 63) { timer = 34; }
                                        else if (t4 == 64) { timer = 44; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t1 == 62) { timer = 19; }
                                        else if (t2 == 61) { timer = 25; }
                                        else if (t3 == 63) { timer = 31; }
                                        else if (t4 == 64) { timer = 41; }
                                    }
                                    else if (r == 3)
                                    {
                                        if (t1 == 62) { timer = 22; }
                                        else if (t2 == 61) { timer = 26; }
                                        else if (t3 == 63) { timer = 32; }
                                        else if (t4 == 64) { timer = 42; }
                                    }
                                    else if (r == 4)
                                    {
                                        if (t1 == 62) { timer = 23; }
                                        else if (t2 == 61) { timer = 27; }
                                        else if (t3 == 63) { timer = 33; }
                                        else if (t4 == 64) { timer = 43; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                program[pc] = 182;
                                                if (port == 1)
                                                {
                                                    program[pc + 1] = 0;
                                                }
                                                else if (port == 0)
                                                {
                                                    program[pc + 1] = 1;
                                                }
                                                program[pc + 2] = (byte)timer;
                                                program[pc + 3] = 255;
                                                program[pc + 4] = 0;
                                                program[pc + 5] = 0;
                                                program[pc + 6] = 238;
                                                program[pc + 7] = 2;
                                                pc = pc + 8;
                                            }
                                            else
                                            {
                                                errormessage(token, "ifinput", "miss enter", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "ifinput", "miss then", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifinput", "this parametr should be on/off", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "ifinput", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifinput command", "ifinput.", 1);
                        }
                    }
                    #endregion

                    #region ifsensor

                    else if (String.Compare(token, "ifsensor", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                timer = 0;
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "ifsensor", "this parametr should be between 1 & 4", 1);
                                }
                                else
                                {
                                    if (r == 1)
                                    {
                                        if (t3 == 103) { timer = 34; }
                                        else if (t4 == 104) { timer = 44; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t3 == 103) { timer = 31; }
                                        else if (t4 == 104) { timer = 41; }
                                    }
                                    else if (r == 3)
                                    {
                                        if (t3 == 103) { timer = 32; }
                                        else if (t4 == 104) { timer = 42; }
                                    }
                                    else if (r == 4)
                                    {
                                        if (t3 == 103) { timer = 33; }
                                        else if (t4 == 104) { timer = 43; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                program[pc] = 182;
                                                if (port == 1)
                                                {
                                                    program[pc + 1] = 0;
                                                }
                                                else if (port == 0)
                                                {
                                                    program[pc + 1] = 1;
                                                }
                                                program[pc + 2] = (byte)timer;
                                                program[pc + 3] = 255;
                                                program[pc + 4] = 0;
                                                program[pc + 5] = 0;
                                                program[pc + 6] = 238;
                                                program[pc + 7] = 2;
                                                pc = pc + 8;
                                            }
                                            else
                                            {
                                                errormessage(token, "ifsensor", "miss enter", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "ifsensor", "miss then", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifsensor", "this parametr should be on/off", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "ifsensor", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifsensor command", "ifsensor.", 1);
                        }
                    }

                    #endregion

                    #region ifmagnet

                    else if (String.Compare(token, "ifmagnet", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                timer = 0;
                                if (r > 2 || r < 1)
                                {
                                    errormessage(token, "ifmagnet", "this parametr should be between 1 & 2", 1);
                                }
                                else
                                {
                                    if (r == 1)
                                    {
                                        if (t1 == 22) { timer = 24; }
                                        else if (t2 == 21) { timer = 28; }
                                        else if (t3 == 23) { timer = 34; }
                                        else if (t4 == 24) { timer = 44; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t1 == 22) { timer = 19; }
                                        else if (t2 == 21) { timer = 25; }
                                        else if (t3 == 23) { timer = 31; }
                                        else if (t4 == 24) { timer = 41; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                program[pc] = 182;
                                                if (port == 1)
                                                {
                                                    program[pc + 1] = 0;
                                                }
                                                else if (port == 0)
                                                {
                                                    program[pc + 1] = 1;
                                                }
                                                program[pc + 2] = (byte)timer;
                                                program[pc + 3] = 255;
                                                program[pc + 4] = 0;
                                                program[pc + 5] = 0;
                                                program[pc + 6] = 238;
                                                program[pc + 7] = 2;
                                                pc = pc + 8;
                                            }
                                            else
                                            {
                                                errormessage(token, "ifmagnet", "miss enter", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "ifmagnet", "miss then", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifmagnet", "this parametr should be on/off", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "ifmagnet", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifmagnet command", "ifmagnet.", 1);
                        }
                    }

                    #endregion

                    #region emotor

                    else if (String.Compare(token, "emotor", true) == 0)//emotor
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'e')
                            {
                                endlinecount++;
                                program[pc] = 180;
                                program[pc + 1] = 0;
                                program[pc + 2] = 0;
                                program[pc + 3] = (byte)r;
                                pc = pc + 4;
                            }
                            else
                            {
                                errormessage(token, "emotor", "miss enter", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "emotor", "this parametr should be CW/CCw/Stop", 1);
                        }
                    }

                    #endregion

                    #region device

                    else if (String.Compare(token, "device", true) == 0)//device
                    {
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "device", "this parametr should be between 1 and 4", 1);
                                }
                                else
                                {
                                    reg2 = 0;
                                    if (r == 1)
                                    {
                                        reg2 = 3;
                                    }
                                    else if (r == 2)
                                    {
                                        reg2 = 2;
                                    }
                                    else if (r == 3)
                                    {
                                        reg2 = 4;
                                    }
                                    else if (r == 4)
                                    {
                                        reg2 = 5;
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 181;
                                            program[pc + 1] = 0;
                                            program[pc + 2] = (byte)reg2;
                                            program[pc + 3] = (byte)dat1;
                                            pc = pc + 4;
                                        }
                                        else
                                        {
                                            errormessage(token, "device", "miss enter", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "device", "this parametr should be on/off", 2);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "device", "this parametr should be number", 1);
                            }
                        }
                        else
                        {
                            errormessage(token, "device", "device command\"device.\"", 0);
                        }
                    }

                    #endregion

                    #region led

                    else if (String.Compare(token, "led", true) == 0)
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                port = getint(token);
                                reg2 = 0;
                                if (r == 0 && port == 1)
                                {
                                    reg2 = 5;
                                }
                                else if (r == 0 && port == 2)
                                {
                                    reg2 = 2;
                                }
                                else if (r == 1 && port == 1)
                                {
                                    reg2 = 6;
                                }
                                else if (r == 1 && port == 2)
                                {
                                    reg2 = 1;
                                }
                                else if (r == 2 && port == 1)
                                {
                                    reg2 = 4;
                                }
                                else if (r == 2 && port == 2)
                                {
                                    reg2 = 3;
                                }
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    dat1 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        program[pc] = 181;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = (byte)reg2;
                                        program[pc + 3] = (byte)dat1;
                                        pc = pc + 4;
                                    }
                                    else
                                    {
                                        errormessage(token, "led", "miss enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "led", "this parametr should be on/off ", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "led", "this parametr should be left/right ", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "led", "this parametr should be red/yellow/green ", 1);
                        }
                    }

                    #endregion

                    #region for

                    else if (String.Compare(token, "for", true) == 0)//for
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "=")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat1 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (r > 20)
                                                {
                                                    errormessage(token, "for", "there are just 1-20 registers", 1);
                                                    // The rejected for still pairs with its next, as in the first pass.
                                                    for_index++;
                                                }
                                                else
                                                {
                                                    program[pc] = 184;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = 255;
                                                    program[pc + 3] = 0;
                                                    program[pc + 4] = (byte)(dat1 % 256);
                                                    program[pc + 5] = (byte)(dat1 / 256);
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    pc = pc + 8;

                                                    program[pc] = 183;
                                                    program[pc + 1] = 0;
                                                    program[pc + 2] = (byte)r;
                                                    program[pc + 3] = 255;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    for_back[for_index] = pc;
                                                    for_register[for_index] = r;
                                                    for_index++;
                                                    pc = pc + 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "for", "miss Enter", 6);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat1 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        program[pc] = 184;
                                                        program[pc + 1] = (byte)r;
                                                        program[pc + 2] = 254;
                                                        program[pc + 3] = (byte)dat1;
                                                        pc = pc + 4;

                                                        program[pc] = 183;
                                                        program[pc + 1] = 0;
                                                        program[pc + 2] = (byte)r;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = 0;
                                                        program[pc + 7] = 0;
                                                        for_back[for_index] = pc;
                                                        for_register[for_index] = r;
                                                        for_index++;
                                                        pc = pc + 8;
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "for", "miss Enter", 5);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "for", "reg.number", 4);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "for", "reg.number", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "for", "this parametr should be a number", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "for", "miss =", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "for", "reg.number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "for", "reg.number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "for", "this parametr should be a register(r)", 1);
                        }
                    }
                    #endregion

                    #region next

                    else if (String.Compare(token, "next", true) == 0)//next
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'e')
                        {
                            for_index--;
                            if (for_index < 0)
                            {
                                errormessage(token, "next", "miss match next", 0);
                            }
                            else
                            {
                                endlinecount++;
                                program[pc] = 200;
                                program[pc + 1] = 200;
                                program[pc + 2] = (byte)for_register[for_index];
                                program[pc + 3] = 0;
                                program[pc + 4] = 195;
                                program[pc + 5] = 195;
                                program[pc + 6] = (byte)(for_back[for_index] % 256);
                                program[pc + 7] = (byte)(for_back[for_index] / 256);
                                pc = pc + 8;
                                program[for_back[for_index] + 4] = (byte)(pc % 256);
                                program[for_back[for_index] + 5] = (byte)(pc / 256);
                            }
                        }
                        else
                        {
                            errormessage(token, "next", "miss Enter", 1);
                        }
                    }

                    #endregion

                    #region wait

                    else if (String.Compare(token, "wait", true) == 0)//wait
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            timer = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'e')
                            {
                                endlinecount++;

                                program[pc] = 196;
                                program[pc + 1] = 0;
                                program[pc + 2] = (byte)(timer % 256);
                                program[pc + 3] = (byte)(timer / 256);
                                pc = pc + 4;
                            }
                            else
                            {
                                errormessage(token, "wait", "miss enter", 2);
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (r > 20)
                                        {
                                            errormessage(token, "wait", "there are just 20 registers", 3);
                                        }
                                        else
                                        {
                                            program[pc] = 196;
                                            program[pc + 1] = 255;
                                            program[pc + 2] = (byte)r;
                                            program[pc + 3] = 0;
                                            pc = pc + 4;
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "wait", "miss enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "wait", "reg.number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "wait", "reg.number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "wait", "this parametr should be a number or register", 1);
                        }
                    }

                    #endregion

                    #region waitmin

                    else if (String.Compare(token, "waitmin", true) == 0)//waitmin
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            minute = getint(token);

                            if (minute > 60 || minute < 1)
                            {
                                errormessage(token, "waitmin", "this parametr should be between 1 && 60", 1);
                            }
                            else
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    program[pc] = 197;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 255;
                                    program[pc + 3] = (byte)(minute % 256);
                                    pc = pc + 4;
                                }
                                else
                                {
                                    errormessage(token, "waitmin", "miss enter", 2);
                                }
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (r > 20)
                                        {
                                            errormessage(token, "waitmin", "there are just 20 registers", 3);
                                        }
                                        else
                                        {
                                            program[pc] = 197;
                                            program[pc + 1] = 255;
                                            program[pc + 2] = 255;
                                            program[pc + 3] = (byte)r;
                                            pc = pc + 4;
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "waitmin", "miss enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "waitmin", "reg.number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "waitmin", "reg.number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "waitmin", "this parametr should be a number or register", 1);
                        }
                    }

                    #endregion

                    #region waitsecond

                    else if (String.Compare(token, "waitsecond", true) == 0)//waitsecond
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            second = getint(token);
                            if (second > 59 || second < 1)
                            {
                                errormessage(token, "waitsecond", "this parametr should be between 1 && 59", 1);
                            }
                            else
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    program[pc] = 197;
                                    program[pc + 1] = 0;
                                    program[pc + 2] = 0;
                                    program[pc + 3] = (byte)(second % 256);
                                    pc = pc + 4;
                                }
                                else
                                {
                                    errormessage(token, "waitsecond", "miss enter", 2);
                                }
                            }
                        }
                        else if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (r > 20)
                                        {
                                            errormessage(token, "waitsecond", "there are just 20 registers", 3);
                                        }
                                        else
                                        {
                                            program[pc] = 197;
                                            program[pc + 1] = 255;
                                            program[pc + 2] = 0;
                                            program[pc + 3] = (byte)r;
                                            pc = pc + 4;
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "waitsecond", "miss enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "waitsecond", "reg.number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "waitsecond", "reg.number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "waitsecond", "this parametr should be a number or register", 1);
                        }
                    }

                    #endregion

                    #region goto

                    else if (String.Compare(token, "goto", true) == 0)
                    {
                        token = nexttoken(text, ref inputpc);

                        if (tokentype(token) == 'u' && tokentype(nexttoken(text, ref inputpc)) == 'e')
                        {
                            endlinecount++;
                            jj = 0;
                            int co = 0;
                            for (; jj < tab_index; jj++)
                            {
                                if (tab[jj].s == token)
                                {
                                    program[pc] = 195;
                                    program[pc + 1] = 195;
                                    program[pc + 2] = (byte)(tab[jj].addres % 256);
                                    program[pc + 3] = (byte)(tab[jj].addres / 256);
                                    pc = pc + 4;
                                    co++;
                                }
                            }
                            // This line's end is already read and counted: "endln" keeps the
                            // next line from being skipped, and the count steps back so that the
                            // goto's own line is reported.
                            if (co == 0)
                            {
                                endlinecount--;
                                errormessage("endln", "goto", "cannot find label", 0);
                            }
                            else if (co > 1)
                            {
                                endlinecount--;
                                errormessage("endln", "goto", "same label", 0);
                            }
                        }
                    }
                    #endregion

                    #region endif

                    else if (String.Compare(token, "endif", true) == 0)
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'e')
                        {
                            if_index--;
                            if (if_index < 0)
                            {
                                errormessage(token, "endif", "miss match endif", 0);
                            }
                            else
                            {
                                if (else_seen[if_index] == 0)
                                {
                                    program[if_back[if_index] + 4] = (byte)(pc % 256);
                                    program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                }
                                else
                                {
                                    else_index--;
                                    program[else_back[else_index] + 2] = (byte)(pc % 256);
                                    program[else_back[else_index] + 3] = (byte)(pc / 256);
                                }
                                endlinecount++;
                            }
                        }
                        else
                        {
                            errormessage(token, "endif", "miss Enter", 1);
                        }
                    }

                    #endregion

                    #region robot

                    else if (String.Compare(token, "robot", true) == 0)//robot
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (token == "=")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    dat1 = getint(token);
                                    sign1 = 0;
                                    sign2 = 0;
                                    if (r == 0)
                                    {
                                        sign1 = dat1;
                                        sign2 = dat1;
                                    }
                                    else if (r == 1)
                                    {
                                        sign1 = (-1 * dat1);
                                        sign2 = (-1 * dat1);
                                    }
                                    else if (r == 2)
                                    {
                                        sign1 = (-1 * dat1);
                                        sign2 = dat1;
                                    }
                                    else if (r == 3)
                                    {
                                        sign1 = dat1;
                                        sign2 = (-1 * dat1);
                                    }
                                    dir1 = sign1;
                                    dir2 = sign2;
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 1;
                                        if (dir1 > 0)
                                        {
                                            program[pc + 3] = (byte)sign1;
                                        }
                                        else
                                        {
                                            dir1 = (dir1 * -1);
                                            program[pc + 3] = (byte)(-1 * dir1);
                                        }
                                        program[pc + 4] = 180;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = 2;
                                        if (dir2 > 0)
                                        {
                                            program[pc + 7] = (byte)sign2;
                                        }
                                        else
                                        {
                                            dir2 = (dir2 * -1);
                                            program[pc + 7] = (byte)(-1 * dir2);
                                        }
                                        pc = pc + 8;
                                    }
                                    else
                                    {
                                        errormessage(token, "robot", "miss enter", 4);
                                    }
                                }
                                else if (tokentype(token) == 'r')
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ".")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat1 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (dat1 > 20)
                                            {
                                                errormessage(token, "robot", "there are just 1-20 registers", 5);
                                            }
                                            reg1 = 0;
                                            reg2 = 0;
                                            dat2 = 0;
                                            if (r == 0)
                                            {
                                                reg1 = dat1;
                                                reg2 = dat1;
                                            }
                                            else if (r == 1)
                                            {
                                                reg1 = dat2;
                                                reg2 = dat2;
                                            }
                                            else if (r == 2)
                                            {
                                                reg1 = dat2;
                                                reg2 = dat1;
                                            }
                                            else if (r == 3)
                                            {
                                                reg1 = dat1;
                                                reg2 = dat2;
                                            }
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                dat3 = 256;
                                                program[pc] = 186;
                                                program[pc + 1] = (byte)dat2;
                                                program[pc + 2] = (byte)dat1;
                                                program[pc + 3] = 255;
                                                program[pc + 4] = 0;
                                                program[pc + 5] = 0;
                                                program[pc + 6] = (byte)(dat3 % 256);
                                                program[pc + 7] = (byte)(dat3 / 256);
                                                pc = pc + 8;
                                                program[pc] = 180;
                                                program[pc + 1] = 15;
                                                program[pc + 2] = 1;
                                                program[pc + 3] = (byte)reg1;
                                                program[pc + 4] = 180;
                                                program[pc + 5] = 15;
                                                program[pc + 6] = 2;
                                                program[pc + 7] = (byte)reg2;
                                                pc = pc + 8;
                                            }
                                            else
                                            {
                                                errormessage(token, "robot", "miss enter", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "robot", "this parametr should be a number", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "robot", "reg.num", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "robot", "this parametr should be a number or register", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "robot", "this parametr should be =", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "robot", "this parametr should be forward/backward/turnleft/turnright", 1);
                        }
                    }

                    #endregion

                    #region if

                    else if (String.Compare(token, "if", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'r')
                        {
                            token = nexttoken(text, ref inputpc);
                            if (token == ".")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    r = (byte)getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if ((token == "==") || (token == ">") || (token == ">=") || (token == "=>") || (token == "<") || (token == "<=") || (token == "=<") || (token == "!=") || (token == "<>"))
                                    {
                                        port = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    reg1 = (byte)getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (String.Compare(token, "then", true) == 0)
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            endlinecount++;
                                                            if (r > 20)
                                                            {
                                                                errormessage(token, "if", "there are just 1-20 registers", 1);
                                                            }
                                                            else if (reg1 > 20)
                                                            {
                                                                errormessage(token, "if", "there are just 1-20 registers", 3);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 183;
                                                                program[pc + 1] = (byte)port;
                                                                program[pc + 2] = (byte)r;
                                                                program[pc + 3] = (byte)reg1;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc = pc + 8;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "if", "miss Enter", 5);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "if", "miss \"then\"", 4);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if", "reg.number", 3);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if", "reg.number", 3);
                                            }
                                        }
                                        else if (tokentype(token) == 'i')
                                        {
                                            dad = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (String.Compare(token, "then", true) == 0)
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (r > 20)
                                                    {
                                                        errormessage(token, "if", "there are just 1-20 registers", 1);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 183;
                                                        program[pc + 1] = (byte)port;
                                                        program[pc + 2] = (byte)r;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = (byte)(dad % 256);
                                                        program[pc + 7] = (byte)(dad / 256);
                                                        pc = pc + 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if", "miss Enter", 7);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if", "miss \"then\"", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if", "this parametr should be a number or register", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "if", "unknown operator ", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "if", "reg.number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "if", "reg.number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "if", "this parametr should be a register", 1);
                        }
                    }

                    #endregion

                    #region iftouch

                    else if (String.Compare(token, "iftouch", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    port = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "then")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 191;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = 0;
                                            program[pc + 3] = (byte)port;
                                            program[pc + 4] = 0;
                                            program[pc + 5] = 0;
                                            program[pc + 6] = 0;
                                            program[pc + 7] = 0;
                                            pc = pc + 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "iftouch", "miss enter", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iftouch", "miss then", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "iftouch", "this parametr should be on/off", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "iftouch", "this parametr should be left/right", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iftouch command", "iftouch.", 1);
                        }
                    }

                    #endregion

                    #region leg

                    if (String.Compare(token, "leg", true) == 0)
                    {
                        labeltab = "";
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            first_number = getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                second_number = getint(token);
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'i')
                                {
                                    third_number = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        leg_port = 22;
                                        leg_port2 = 24;
                                        leg_port3 = 26;
                                        for_leg_if = 100;
                                        for_leg_for = 10;
                                        endlinecount++;
                                        labeltab = "servo1";
                                        tab[tab_index].s = labeltab;
                                        tab[tab_index++].addres = pc;
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = (byte)leg_port;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(first_number * 3.7) + for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(first_number * 3.7) + for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 1;
                                        program[pc + 3] = (byte)(-1 * for_leg_if);
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 1;
                                        program[pc + 2] = (byte)leg_port;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(first_number * 3.7) - for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(first_number * 3.7) - for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 1;
                                        program[pc + 3] = (byte)for_leg_if;
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }

                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 1;
                                        program[pc + 3] = 0;
                                        pc += 4;

                                        labeltab = "servo2";
                                        tab[tab_index].s = labeltab;
                                        tab[tab_index++].addres = pc;
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = (byte)leg_port2;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(second_number * 3.7) + for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(second_number * 3.7) + for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 2;
                                        program[pc + 3] = (byte)for_leg_if;
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 1;
                                        program[pc + 2] = (byte)leg_port2;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(second_number * 3.7) - for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(second_number * 3.7) - for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 2;
                                        program[pc + 3] = (byte)(-1 * for_leg_if);
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }

                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 2;
                                        program[pc + 3] = 0;
                                        pc += 4;

                                        labeltab = "servo3";
                                        tab[tab_index].s = labeltab;
                                        tab[tab_index++].addres = pc;
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = (byte)leg_port3;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(third_number * 3.7) + for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(third_number * 3.7) + for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 0;
                                        program[pc + 3] = 1;
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }
                                        else_seen[if_index] = '\0';
                                        if_back[if_index] = pc;
                                        if_index++;
                                        program[pc] = 182;
                                        program[pc + 1] = 1;
                                        program[pc + 2] = (byte)leg_port3;
                                        program[pc + 3] = 255;
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = (byte)(((int)(third_number * 3.7) - for_leg_for) % 256);
                                        program[pc + 7] = (byte)(((int)(third_number * 3.7) - for_leg_for) / 256);
                                        pc += 8;
                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 0;
                                        program[pc + 3] = 2;
                                        pc += 4;
                                        jj = 0;
                                        i = 0;
                                        for (; jj < tab_index; jj++)
                                        {
                                            if (tab[jj].s == labeltab)
                                            {
                                                program[pc] = 195;
                                                program[pc + 1] = 195;
                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                i++;
                                            }
                                        }
                                        pc += 4;
                                        if_index--;
                                        if (else_seen[if_index] == 0)
                                        {
                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                        }

                                        program[pc] = 180;
                                        program[pc + 1] = 0;
                                        program[pc + 2] = 0;
                                        program[pc + 3] = 0;
                                        pc += 4;
                                    }
                                    else
                                    {
                                        errormessage(token, "leg", "miss Enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "leg", "miss this parameter should be number", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "leg", "miss this parameter should be number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "leg", "miss this parameter should be number", 1);
                        }
                    }

                    #endregion

                    #region servo

                    else if (String.Compare(token, "servo", true) == 0)//servo
                    {
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                reg1 = 0;
                                if (r == 1)
                                {
                                    if (t1 == 92) { reg1 = 22; }
                                    else if (t2 == 92) { reg1 = 22; }
                                    else if (t1 == 91) { reg1 = 26; }
                                    else if (t2 == 91) { reg1 = 26; }
                                }
                                else if (r == 2)
                                {
                                    if (t1 == 92) { reg1 = 24; }
                                    else if (t2 == 92) { reg1 = 24; }
                                    else if (t1 == 91) { reg1 = 28; }
                                    else if (t2 == 91) { reg1 = 28; }
                                }
                                else if (r == 3)
                                {
                                    if (t1 == 91) { reg1 = 22; }
                                    else if (t2 == 91) { reg1 = 22; }
                                    else if (t1 == 92) { reg1 = 26; }
                                    else if (t2 == 92) { reg1 = 26; }
                                }

                                token = nexttoken(text, ref inputpc);
                                if (token == "=")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        if (dat1 > 270 || dat1 < 4)
                                        {
                                            errormessage(token, "servo", "this parametr should be between 4 and 270", 4);
                                        }
                                        else
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat2 = getint(token);
                                                    if (dat2 > 100 || dat2 < -100)
                                                    {
                                                        errormessage(token, "servo", "this parametr should be between -100 and 100", 6);
                                                    }
                                                    else
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            dad = 10;
                                                            endlinecount++;
                                                            if (r > 3 || r < 1)
                                                            {
                                                                errormessage(token, "servo", "this parametr should be between 1 and 3", 1);
                                                            }
                                                            else
                                                            {
                                                                labeltab = "";

                                                                if (r == 1)
                                                                {
                                                                    labeltab = "servo1";
                                                                }
                                                                else if (r == 2)
                                                                {
                                                                    labeltab = "servo2";
                                                                }
                                                                else if (r == 3)
                                                                {
                                                                    labeltab = "servo3";
                                                                }
                                                                tab[tab_index].s = labeltab;
                                                                tab[tab_index++].addres = pc;
                                                                else_seen[if_index] = '\0';
                                                                if_back[if_index] = pc;
                                                                if_index++;
                                                                program[pc] = 182;
                                                                program[pc + 1] = 0;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = 255;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = (byte)(((int)(dat1 * 3.7) + dad) % 256);
                                                                program[pc + 7] = (byte)(((int)(dat1 * 3.7) + dad) / 256);
                                                                pc += 8;
                                                                if (r == 1 || r == 2)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = (byte)r;
                                                                    if (r == 2)
                                                                    {
                                                                        program[pc + 3] = (byte)dat2;
                                                                    }
                                                                    else if (r == 1)
                                                                    {
                                                                        program[pc + 3] = (byte)(-1 * dat2);
                                                                    }
                                                                    pc += 4;
                                                                }
                                                                else if (r == 3)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = 0;
                                                                    if (dat2 != 0)
                                                                    {
                                                                        program[pc + 3] = 1;
                                                                    }
                                                                    else
                                                                    {
                                                                        program[pc + 3] = 0;
                                                                    }
                                                                    pc += 4;
                                                                }
                                                                jj = 0;
                                                                i = 0;
                                                                for (; jj < tab_index; jj++)
                                                                {
                                                                    if (tab[jj].s == labeltab)
                                                                    {
                                                                        program[pc] = 195;
                                                                        program[pc + 1] = 195;
                                                                        program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                        program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                        i++;
                                                                    }
                                                                }
                                                                pc += 4;
                                                                if_index--;
                                                                if (else_seen[if_index] == 0)
                                                                {
                                                                    program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                    program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                }
                                                                else_seen[if_index] = '\0';
                                                                if_back[if_index] = pc;
                                                                if_index++;
                                                                program[pc] = 182;
                                                                program[pc + 1] = 1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = 255;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = (byte)(((int)(dat1 * 3.7) - dad) % 256);
                                                                program[pc + 7] = (byte)(((int)(dat1 * 3.7) - dad) / 256);
                                                                pc += 8;
                                                                if (r == 1 || r == 2)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = (byte)r;
                                                                    if (r == 2)
                                                                    {
                                                                        program[pc + 3] = (byte)(-1 * dat2);
                                                                    }
                                                                    else if (r == 1)
                                                                    {
                                                                        program[pc + 3] = (byte)dat2;
                                                                    }
                                                                    pc += 4;
                                                                }
                                                                else if (r == 3)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = 0;
                                                                    if (dat2 != 0)
                                                                    {
                                                                        program[pc + 3] = 2;
                                                                    }
                                                                    else
                                                                    {
                                                                        program[pc + 3] = 0;
                                                                    }

                                                                    pc += 4;
                                                                }
                                                                jj = 0;
                                                                i = 0;
                                                                for (; jj < tab_index; jj++)
                                                                {
                                                                    if (tab[jj].s == labeltab)
                                                                    {
                                                                        program[pc] = 195;
                                                                        program[pc + 1] = 195;
                                                                        program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                        program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                        i++;
                                                                    }
                                                                }
                                                                pc += 4;
                                                                if_index--;
                                                                if (else_seen[if_index] == 0)
                                                                {
                                                                    program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                    program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                }
                                                                if (r == 1 || r == 2)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = (byte)r;
                                                                    program[pc + 3] = 0;
                                                                    pc += 4;
                                                                }
                                                                else if (r == 3)
                                                                {
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = 0;
                                                                    program[pc + 3] = 0;
                                                                    pc += 4;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "servo", "miss enter", 7);
                                                        }
                                                    }
                                                }
                                                else if (tokentype(token) == 'r')
                                                {
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == ".")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'i')
                                                        {
                                                            dat2 = getint(token);
                                                            token = nexttoken(text, ref inputpc);
                                                            if (tokentype(token) == 'e')
                                                            {
                                                                reg2 = 0;
                                                                dad = 10;
                                                                endlinecount++;
                                                                if (r > 2 || r < 1)
                                                                {
                                                                    errormessage(token, "servo", "this parametr should be between 1 and 2", 1);
                                                                }
                                                                else
                                                                {
                                                                    labeltab = "";
                                                                    if (r == 1)
                                                                    {
                                                                        labeltab = "servo1";
                                                                    }
                                                                    else if (r == 2)
                                                                    {
                                                                        labeltab = "servo2";
                                                                    }
                                                                    tab[tab_index].s = labeltab;
                                                                    tab[tab_index++].addres = pc;
                                                                    else_seen[if_index] = '\0';
                                                                    if_back[if_index] = pc;
                                                                    if_index++;
                                                                    program[pc] = 182;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = (byte)reg1;
                                                                    program[pc + 3] = 255;
                                                                    program[pc + 4] = 0;
                                                                    program[pc + 5] = 0;
                                                                    program[pc + 6] = (byte)(((int)(dat1 * 3.7) + dad) % 256);
                                                                    program[pc + 7] = (byte)(((int)(dat1 * 3.7) + dad) / 256);
                                                                    pc += 8;
                                                                    reg3 = 256;

                                                                    program[pc] = 186;
                                                                    program[pc + 1] = (byte)reg2;
                                                                    program[pc + 2] = (byte)dat2;
                                                                    program[pc + 3] = 255;
                                                                    program[pc + 4] = 0;
                                                                    program[pc + 5] = 0;
                                                                    program[pc + 6] = (byte)(reg3 % 256);
                                                                    program[pc + 7] = (byte)(reg3 / 256);
                                                                    pc = pc + 8;
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 15;
                                                                    program[pc + 2] = (byte)r;
                                                                    if (r == 2)
                                                                    {
                                                                        program[pc + 3] = (byte)dat2;
                                                                    }
                                                                    else if (r == 1)
                                                                    {
                                                                        program[pc + 3] = (byte)reg2;
                                                                    }
                                                                    pc = pc + 4;
                                                                    jj = 0;
                                                                    i = 0;
                                                                    for (; jj < tab_index; jj++)
                                                                    {
                                                                        if (tab[jj].s == labeltab)
                                                                        {
                                                                            program[pc] = 195;
                                                                            program[pc + 1] = 195;
                                                                            program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                            program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                            i++;
                                                                        }
                                                                    }
                                                                    pc += 4;
                                                                    if_index--;
                                                                    if (else_seen[if_index] == 0)
                                                                    {
                                                                        program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                        program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                    }
                                                                    else_seen[if_index] = '\0';
                                                                    if_back[if_index] = pc;
                                                                    if_index++;
                                                                    program[pc] = 182;
                                                                    program[pc + 1] = 1;
                                                                    program[pc + 2] = (byte)reg1;
                                                                    program[pc + 3] = 255;
                                                                    program[pc + 4] = 0;
                                                                    program[pc + 5] = 0;
                                                                    program[pc + 6] = (byte)(((int)(dat1 * 3.7) - dad) % 256);
                                                                    program[pc + 7] = (byte)(((int)(dat1 * 3.7) - dad) / 256);
                                                                    pc = pc + 8;
                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 15;
                                                                    program[pc + 2] = (byte)r;
                                                                    if (r == 2)
                                                                    {
                                                                        program[pc + 3] = (byte)reg2;
                                                                    }
                                                                    else if (r == 1)
                                                                    {
                                                                        program[pc + 3] = (byte)dat2;
                                                                    }
                                                                    pc = pc + 4;
                                                                    jj = 0;
                                                                    i = 0;
                                                                    for (; jj < tab_index; jj++)
                                                                    {
                                                                        if (tab[jj].s == labeltab)
                                                                        {
                                                                            program[pc] = 195;
                                                                            program[pc + 1] = 195;
                                                                            program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                            program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                            i++;
                                                                        }
                                                                    }
                                                                    pc += 4;
                                                                    if_index--;
                                                                    if (else_seen[if_index] == 0)
                                                                    {
                                                                        program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                        program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                    }

                                                                    program[pc] = 180;
                                                                    program[pc + 1] = 0;
                                                                    program[pc + 2] = (byte)r;
                                                                    program[pc + 3] = 0;
                                                                    pc += 4;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                errormessage(token, "servo", "miss enter", 7);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "servo", "this parameter should be number", 6);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "servo", "reg.num", 5);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "servo", "this parameter should be a number or register", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "servo command", "num . num", 5);
                                            }
                                        }
                                    }

                                    else if (tokentype(token) == 'r')
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat1 = getint(token);
                                                token = nexttoken(text, ref inputpc);
                                                if (token == ".")
                                                {
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'i')
                                                    {
                                                        dat2 = getint(token);
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            dad = 10;
                                                            leg_port = 22;
                                                            leg_port2 = 23;
                                                            endlinecount++;
                                                            if (r > 2 || r < 1)
                                                            {
                                                                errormessage(token, "servo", "this pparametr should be betweeen 1 & 2", 1);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 186;
                                                                program[pc + 1] = (byte)leg_port;
                                                                program[pc + 2] = (byte)dat1;
                                                                program[pc + 3] = 255;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = (byte)(dad % 256);
                                                                program[pc + 7] = (byte)(dad / 256);
                                                                pc += 8;

                                                                program[pc] = 185;
                                                                program[pc + 1] = (byte)leg_port2;
                                                                program[pc + 2] = (byte)dat1;
                                                                program[pc + 3] = 255;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = (byte)(dad % 256);
                                                                program[pc + 7] = (byte)(dad / 256);
                                                                pc += 8;

                                                                labeltab = "";
                                                                if (r == 1)
                                                                {
                                                                    labeltab = "servo1";
                                                                }
                                                                else if (r == 2)
                                                                {
                                                                    labeltab = "servo2";
                                                                }
                                                                tab[tab_index].s = labeltab;
                                                                tab[tab_index++].addres = pc;
                                                                else_seen[if_index] = '\0';
                                                                if_back[if_index] = pc;
                                                                if_index++;
                                                                program[pc] = 182;
                                                                program[pc + 1] = 0;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)leg_port2;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;

                                                                program[pc] = 180;
                                                                program[pc + 1] = 0;
                                                                program[pc + 2] = (byte)r;
                                                                if (r == 2)
                                                                {
                                                                    program[pc + 3] = (byte)dat2;
                                                                }
                                                                else if (r == 1)
                                                                {
                                                                    program[pc + 3] = (byte)(-1 * dat2);
                                                                }
                                                                pc += 4;
                                                                jj = 0;
                                                                i = 0;
                                                                for (; jj < tab_index; jj++)
                                                                {
                                                                    if (tab[jj].s == labeltab)
                                                                    {
                                                                        program[pc] = 195;
                                                                        program[pc + 1] = 195;
                                                                        program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                        program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                        i++;
                                                                    }
                                                                }
                                                                pc += 4;
                                                                if_index--;
                                                                if (else_seen[if_index] == 0)
                                                                {
                                                                    program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                    program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                }
                                                                else_seen[if_index] = '\0';
                                                                if_back[if_index] = pc;
                                                                if_index++;
                                                                program[pc] = 182;
                                                                program[pc + 1] = 1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)leg_port;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;

                                                                program[pc] = 180;
                                                                program[pc + 1] = 0;
                                                                program[pc + 2] = (byte)r;
                                                                if (r == 2)
                                                                {
                                                                    program[pc + 3] = (byte)(-1 * dat2);
                                                                }
                                                                else if (r == 1)
                                                                {
                                                                    program[pc + 3] = (byte)dat2;
                                                                }
                                                                pc += 4;
                                                                jj = 0;
                                                                i = 0;
                                                                for (; jj < tab_index; jj++)
                                                                {
                                                                    if (tab[jj].s == labeltab)
                                                                    {
                                                                        program[pc] = 195;
                                                                        program[pc + 1] = 195;
                                                                        program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                        program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                        i++;
                                                                    }
                                                                }
                                                                pc += 4;
                                                                if_index--;
                                                                if (else_seen[if_index] == 0)
                                                                {
                                                                    program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                    program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                }

                                                                program[pc] = 180;
                                                                program[pc + 1] = 0;
                                                                program[pc + 2] = (byte)r;
                                                                program[pc + 3] = 0;
                                                                pc += 4;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "servo", "miss enter", 9);
                                                        }
                                                    }
                                                    else if (tokentype(token) == 'r')
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (token == ".")
                                                        {
                                                            token = nexttoken(text, ref inputpc);
                                                            if (tokentype(token) == 'i')
                                                            {
                                                                dat2 = getint(token);
                                                                token = nexttoken(text, ref inputpc);
                                                                if (tokentype(token) == 'e')
                                                                {
                                                                    reg2 = 10;
                                                                    reg3 = 22;
                                                                    reg4 = 23;
                                                                    dat3 = 24;
                                                                    endlinecount++;
                                                                    if (r > 2 || r < 1)
                                                                    {
                                                                        errormessage(token, "servo", "this pparametr should be betweeen 1 & 2", 1);
                                                                    }
                                                                    else
                                                                    {
                                                                        program[pc] = 186;
                                                                        program[pc + 1] = (byte)reg3;
                                                                        program[pc + 2] = (byte)dat1;
                                                                        program[pc + 3] = 255;
                                                                        program[pc + 4] = 0;
                                                                        program[pc + 5] = 0;
                                                                        program[pc + 6] = (byte)(reg2 % 256);
                                                                        program[pc + 7] = (byte)(reg2 / 256);
                                                                        pc += 8;

                                                                        program[pc] = 185;
                                                                        program[pc + 1] = (byte)reg4;
                                                                        program[pc + 2] = (byte)dat1;
                                                                        program[pc + 3] = 255;
                                                                        program[pc + 4] = 0;
                                                                        program[pc + 5] = 0;
                                                                        program[pc + 6] = (byte)(reg2 % 256);
                                                                        program[pc + 7] = (byte)(reg2 / 256);
                                                                        pc += 8;

                                                                        reg256 = 256;
                                                                        program[pc] = 186;
                                                                        program[pc + 1] = (byte)dat3;
                                                                        program[pc + 2] = (byte)dat2;
                                                                        program[pc + 3] = 255;
                                                                        program[pc + 4] = 0;
                                                                        program[pc + 5] = 0;
                                                                        program[pc + 6] = (byte)(reg256 % 256);
                                                                        program[pc + 7] = (byte)(reg256 / 256);
                                                                        pc += 8;

                                                                        labeltab = "";
                                                                        if (r == 1)
                                                                        {
                                                                            labeltab = "servo1";
                                                                        }
                                                                        else if (r == 2)
                                                                        {
                                                                            labeltab = "servo2";
                                                                        }
                                                                        tab[tab_index].s = labeltab;
                                                                        tab[tab_index++].addres = pc;
                                                                        else_seen[if_index] = '\0';
                                                                        if_back[if_index] = pc;
                                                                        if_index++;
                                                                        program[pc] = 182;
                                                                        program[pc + 1] = 0;
                                                                        program[pc + 2] = (byte)reg1;
                                                                        program[pc + 3] = (byte)reg4;
                                                                        program[pc + 4] = 0;
                                                                        program[pc + 5] = 0;
                                                                        program[pc + 6] = 0;
                                                                        program[pc + 7] = 0;
                                                                        pc += 8;

                                                                        program[pc] = 180;
                                                                        program[pc + 1] = 15;
                                                                        program[pc + 2] = (byte)r;
                                                                        if (r == 2)
                                                                        {
                                                                            program[pc + 3] = (byte)dat2;
                                                                        }
                                                                        else if (r == 1)
                                                                        {
                                                                            program[pc + 3] = (byte)dat3;
                                                                        }
                                                                        pc += 4;
                                                                        jj = 0;
                                                                        i = 0;
                                                                        for (; jj < tab_index; jj++)
                                                                        {
                                                                            if (tab[jj].s == labeltab)
                                                                            {
                                                                                program[pc] = 195;
                                                                                program[pc + 1] = 195;
                                                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                                i++;
                                                                            }
                                                                        }
                                                                        pc += 4;
                                                                        if_index--;
                                                                        if (else_seen[if_index] == 0)
                                                                        {
                                                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                        }
                                                                        else_seen[if_index] = '\0';
                                                                        if_back[if_index] = pc;
                                                                        if_index++;
                                                                        program[pc] = 182;
                                                                        program[pc + 1] = 1;
                                                                        program[pc + 2] = (byte)reg1;
                                                                        program[pc + 3] = (byte)reg3;
                                                                        program[pc + 4] = 0;
                                                                        program[pc + 5] = 0;
                                                                        program[pc + 6] = 0;
                                                                        program[pc + 7] = 0;
                                                                        pc += 8;

                                                                        program[pc] = 180;
                                                                        program[pc + 1] = 15;
                                                                        program[pc + 2] = (byte)r;
                                                                        if (r == 2)
                                                                        {
                                                                            program[pc + 3] = (byte)dat3;
                                                                        }
                                                                        else if (r == 1)
                                                                        {
                                                                            program[pc + 3] = (byte)dat2;
                                                                        }
                                                                        pc += 4;
                                                                        jj = 0;
                                                                        i = 0;
                                                                        for (; jj < tab_index; jj++)
                                                                        {
                                                                            if (tab[jj].s == labeltab)
                                                                            {
                                                                                program[pc] = 195;
                                                                                program[pc + 1] = 195;
                                                                                program[pc + 2] = (byte)(tab[jj].addres % 256);
                                                                                program[pc + 3] = (byte)(tab[jj].addres / 256);
                                                                                i++;
                                                                            }
                                                                        }
                                                                        pc += 4;
                                                                        if_index--;
                                                                        if (else_seen[if_index] == 0)
                                                                        {
                                                                            program[if_back[if_index] + 4] = (byte)(pc % 256);
                                                                            program[if_back[if_index] + 4 + 1] = (byte)(pc / 256);
                                                                        }

                                                                        program[pc] = 180;
                                                                        program[pc + 1] = 0;
                                                                        program[pc + 2] = (byte)r;
                                                                        program[pc + 3] = 0;
                                                                        pc += 4;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    errormessage(token, "servo", "miss enter", 10);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                errormessage(token, "servo", "this parametr should be number", 9);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "servo", "reg.num", 9);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "servo", "this parametr should be number or register ", 8);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "servo command", "this parametr should be .", 7);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "servo", "this parametr should be number", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "servo command", "this parametr should be .", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "servo", "this parameter should be a number or register", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "servo", "this parameter should be =", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "servo", "this parameter should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "servo command", "servo.", 1);
                        }
                    }

                    #endregion

                    #region iftemp

                    else if (String.Compare(token, "iftemp", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ">" || token == "<")
                        {
                            reg1 = 0;
                            if (t1 == 102 || t2 == 102)
                            {
                                reg1 = 22;
                            }
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);

                            if (tokentype(token) == 'i')
                            {
                                dat1 = getint(token);
                                dat1 = dat1 * 2;
                                if (dat1 > 100 || dat1 < 0)
                                {
                                    errormessage(token, "iftemp", "this parametr should be between 0 and 100", 2);
                                }
                                else
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "then")
                                    {
                                        token = nexttoken(text, ref inputpc);

                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 182;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = (byte)reg1;
                                            program[pc + 3] = 255;
                                            program[pc + 4] = 0;
                                            program[pc + 5] = 0;
                                            program[pc + 6] = (byte)(dat1 % 256);
                                            program[pc + 7] = (byte)(dat1 / 256);
                                            pc += 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "iftemp", "miss enter", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iftemp", "miss then", 3);
                                    }
                                }
                            }
                            else if (tokentype(token) == 'r')
                            {
                                token = nexttoken(text, ref inputpc);
                                if (token == ".")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat1 > 20)
                                                {
                                                    errormessage(token, "iftemp", "there are just 1-20 registers", 6);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = (byte)dat1;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iftemp", "miss enter", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "iftemp", "miss then", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iftemp", "re.num", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "iftemp", "re.num", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "iftemp", "this parameter should be number or register", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iftemp", "this parameter should be operator", 1);
                        }
                    }

                    #endregion

                    #region ifgas

                    else if (String.Compare(token, "ifgas", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ">" || token == "<")
                        {
                            reg1 = 0;
                            if (t1 == 102 || t2 == 102)
                            {
                                reg1 = 24;
                            }
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);

                            if (tokentype(token) == 'i')
                            {
                                dat1 = getint(token);
                                if (dat1 > 1023 || dat1 < 0)
                                {
                                    errormessage(token, "ifgas", "this parametr should be between 0 and 1023", 2);
                                }
                                else
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "then")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 182;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = (byte)reg1;
                                            program[pc + 3] = 255;
                                            program[pc + 4] = 0;
                                            program[pc + 5] = 0;
                                            program[pc + 6] = (byte)(dat1 % 256);
                                            program[pc + 7] = (byte)(dat1 / 256);
                                            pc += 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "ifgas", "miss enter", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifgas", "miss then", 3);
                                    }
                                }
                            }
                            else if (tokentype(token) == 'r')
                            {
                                token = nexttoken(text, ref inputpc);
                                if (token == ".")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat1 > 20)
                                                {
                                                    errormessage(token, "ifgas", "there are just 1-20 registers", 6);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = (byte)dat1;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "ifgas", "miss enter", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "ifgas", "miss then", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifgas", "re.num", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "ifgas", "re.num", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "ifgas", "this parameter should be number or register", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifgas", "this parameter should be operator", 1);
                        }
                    }

                    #endregion

                    #region iflaser

                    else if (String.Compare(token, "iflaser", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ">" || token == "<")
                        {
                            reg1 = 0;
                            if (t1 == 102 || t2 == 102)
                            {
                                reg1 = 23;
                            }
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);

                            if (tokentype(token) == 'i')
                            {
                                dat1 = getint(token);
                                if (dat1 > 1023 || dat1 < 0)
                                {
                                    errormessage(token, "iflaser", "this parametr should be between 0 and 1023", 2);
                                }
                                else
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "then")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 182;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = (byte)reg1;
                                            program[pc + 3] = 255;
                                            program[pc + 4] = 0;
                                            program[pc + 5] = 0;
                                            program[pc + 6] = (byte)(dat1 % 256);
                                            program[pc + 7] = (byte)(dat1 / 256);
                                            pc += 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "iflaser", "miss enter", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iflaser", "miss then", 3);
                                    }
                                }
                            }
                            else if (tokentype(token) == 'r')
                            {
                                token = nexttoken(text, ref inputpc);
                                if (token == ".")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat1 > 20)
                                                {
                                                    errormessage(token, "iflaser", "there are just 1-20 registers", 6);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = (byte)dat1;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iflaser", "miss enter", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "iflaser", "miss then", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iflaser", "re.num", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "iflaser", "re.num", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "iflaser", "this parameter should be number or register", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iflaser", "this parameter should be operator", 1);
                        }
                    }

                    #endregion

                    #region ifextra

                    else if (String.Compare(token, "ifextra", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ">" || token == "<")
                        {
                            reg1 = 0;
                            if (t1 == 102 || t2 == 102)
                            {
                                reg1 = 19;
                            }
                            r = getint(token);
                            token = nexttoken(text, ref inputpc);

                            if (tokentype(token) == 'i')
                            {
                                dat1 = getint(token);
                                if (dat1 > 1023 || dat1 < 0)
                                {
                                    errormessage(token, "ifextra", "this parametr should be between 0 and 1023", 2);
                                }
                                else
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == "then")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            program[pc] = 182;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = (byte)reg1;
                                            program[pc + 3] = 255;
                                            program[pc + 4] = 0;
                                            program[pc + 5] = 0;
                                            program[pc + 6] = (byte)(dat1 % 256);
                                            program[pc + 7] = (byte)(dat1 / 256);
                                            pc += 8;
                                        }
                                        else
                                        {
                                            errormessage(token, "ifextra", "miss enter", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifextra", "miss then", 3);
                                    }
                                }
                            }
                            else if (tokentype(token) == 'r')
                            {
                                token = nexttoken(text, ref inputpc);
                                if (token == ".")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat1 > 20)
                                                {
                                                    errormessage(token, "ifextra", "there are just 1-20 registers", 6);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = (byte)dat1;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = 0;
                                                    program[pc + 7] = 0;
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "ifextra", "miss enter", 4);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "ifextra", "miss then", 3);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "ifextra", "re.num", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "ifextra", "re.num", 2);
                                }
                            }
                            else
                            {
                                errormessage(token, "ifextra", "this parameter should be number or register", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifextra", "this parameter should be operator", 1);
                        }
                    }

                    #endregion

                    #region if7line

                    else if (String.Compare(token, "if7line", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                if (r > 7 || r < 1)
                                {
                                    errormessage(token, "if7line", "this parametr should be between 1 and 7", 1);
                                }
                                else
                                {
                                    reg1 = 0;
                                    if (r == 1)
                                    {
                                        reg1 = 24;
                                    }
                                    else if (r == 2)
                                    {
                                        reg1 = 23;
                                    }
                                    else if (r == 3)
                                    {
                                        reg1 = 22;
                                    }
                                    else if (r == 4)
                                    {
                                        reg1 = 19;
                                    }
                                    else if (r == 5)
                                    {
                                        reg1 = 28;
                                    }
                                    else if (r == 6)
                                    {
                                        reg1 = 27;
                                    }
                                    else if (r == 7)
                                    {
                                        reg1 = 25;
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ">" || token == "<")
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat2 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (token == "then")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (dat2 > 1023 || dat2 < 0)
                                                    {
                                                        errormessage(token, "if7line", "this parametr should be between 0 and 1023", 4);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 182;
                                                        program[pc + 1] = (byte)dat1;
                                                        program[pc + 2] = (byte)reg1;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = (byte)(dat2 % 256);
                                                        program[pc + 7] = (byte)(dat2 / 256);
                                                        pc += 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if7line", "miss enter", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if7line", "miss then", 5);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat2 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == "then")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            endlinecount++;
                                                            if (dat2 > 20)
                                                            {
                                                                errormessage(token, "if7line", "there are just 1-20 registers", 6);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 182;
                                                                program[pc + 1] = (byte)dat1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)dat2;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "if7line", "miss enter", 8);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "if7line", "miss then", 7);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if7line", "reg.number", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if7line", "reg.number", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if7line", "this parametr should be a number or register", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "if7line", "this parametr should be a operator", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "if7line", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "if7line command", "if7line.", 1);
                        }
                    }

                    #endregion

                    #region if4line

                    else if (String.Compare(token, "if4line", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "if4line", "this parametr should be between 1 and 4", 1);
                                }
                                else
                                {
                                    reg1 = 0;
                                    if (r == 1)
                                    {
                                        if (t1 == 42 || t2 == 42) { reg1 = 22; }
                                        else if (t1 == 41 || t2 == 41) { reg1 = 26; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t1 == 42 || t2 == 42) { reg1 = 23; }
                                        else if (t1 == 41 || t2 == 41) { reg1 = 27; }
                                    }
                                    else if (r == 3)
                                    {
                                        if (t1 == 42 || t2 == 42) { reg1 = 24; }
                                        else if (t1 == 41 || t2 == 41) { reg1 = 28; }
                                    }
                                    else if (r == 4)
                                    {
                                        if (t1 == 42 || t2 == 42) { reg1 = 19; }
                                        else if (t1 == 41 || t2 == 41) { reg1 = 25; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ">" || token == "<")
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat2 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (token == "then")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (dat2 > 1023 || dat2 < 0)
                                                    {
                                                        errormessage(token, "if4line", "this parametr should be between 0 and 1023", 4);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 182;
                                                        program[pc + 1] = (byte)dat1;
                                                        program[pc + 2] = (byte)reg1;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = (byte)(dat2 % 256);
                                                        program[pc + 7] = (byte)(dat2 / 256);
                                                        pc += 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if4line", "miss enter", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if4line", "miss then", 5);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat2 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == "then")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            endlinecount++;
                                                            if (dat2 > 20)
                                                            {
                                                                errormessage(token, "if4line", "there are just 1-20 registers", 6);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 182;
                                                                program[pc + 1] = (byte)dat1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)dat2;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "if4line", "miss enter", 8);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "if4line", "miss then", 7);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if4line", "reg.number", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if4line", "reg.number", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if4line", "this parametr should be a number or register", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "if4line", "this parametr should be a operator", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "if4line", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "if4line command", "if4line.", 1);
                        }
                    }

                    #endregion

                    #region iflight

                    else if (String.Compare(token, "iflight", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                reg1 = 0;
                                if (r == 1)
                                {
                                    if (t1 == 22 || t2 == 22) { reg1 = 22; }
                                    else if (t1 == 21 || t2 == 21) { reg1 = 26; }
                                }
                                else if (r == 2)
                                {
                                    if (t1 == 22 || t2 == 22) { reg1 = 19; }
                                    else if (t1 == 21 || t2 == 21) { reg1 = 25; }
                                }
                                token = nexttoken(text, ref inputpc);
                                if (token == ">" || token == "<")
                                {
                                    dat1 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat2 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat2 > 1023 || dat2 < 0)
                                                {
                                                    errormessage(token, "iflight", "this parametr should be between 0 and 1023", 4);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)dat1;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = 255;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = (byte)(dat2 % 256);
                                                    program[pc + 7] = (byte)(dat2 / 256);
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iflight", "miss enter", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "iflight", "miss then", 5);
                                        }
                                    }
                                    else if (tokentype(token) == 'r')
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                token = nexttoken(text, ref inputpc);
                                                if (token == "then")
                                                {
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (dat2 > 20)
                                                        {
                                                            errormessage(token, "if7line", "there are just 1-20 registers", 6);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 182;
                                                            program[pc + 1] = (byte)dat1;
                                                            program[pc + 2] = (byte)reg1;
                                                            program[pc + 3] = (byte)dat2;
                                                            program[pc + 4] = 0;
                                                            program[pc + 5] = 0;
                                                            program[pc + 6] = 0;
                                                            program[pc + 7] = 0;
                                                            pc += 8;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "if7line", "miss enter", 8);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if7line", "miss then", 7);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if7line", "reg.number", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if7line", "reg.number", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iflight", "this parametr should be a number or register", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "iflight", "this parametr should be a operator", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "iflight", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iflight command", "iflight.", 1);
                        }
                    }

                    #endregion

                    #region if4light

                    else if (String.Compare(token, "if4light", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                reg1 = 0;
                                if (r == 1)
                                {
                                    if (t1 == 52 || t2 == 52) { reg1 = 22; }
                                    else if (t1 == 51 || t2 == 51) { reg1 = 26; }
                                }
                                else if (r == 2)
                                {
                                    if (t1 == 52 || t2 == 52) { reg1 = 23; }
                                    else if (t1 == 51 || t2 == 51) { reg1 = 27; }
                                }
                                else if (r == 3)
                                {
                                    if (t1 == 52 || t2 == 52) { reg1 = 24; }
                                    else if (t1 == 51 || t2 == 51) { reg1 = 28; }
                                }
                                else if (r == 4)
                                {
                                    if (t1 == 52 || t2 == 52) { reg1 = 19; }
                                    else if (t1 == 51 || t2 == 51) { reg1 = 25; }
                                }
                                token = nexttoken(text, ref inputpc);
                                if (token == ">" || token == "<")
                                {
                                    dat1 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'i')
                                    {
                                        dat2 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (token == "then")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat2 > 1023 || dat2 < 0)
                                                {
                                                    errormessage(token, "if4light", "this parametr should be between 0 and 1023", 4);
                                                }
                                                else
                                                {
                                                    program[pc] = 182;
                                                    program[pc + 1] = (byte)dat1;
                                                    program[pc + 2] = (byte)reg1;
                                                    program[pc + 3] = 255;
                                                    program[pc + 4] = 0;
                                                    program[pc + 5] = 0;
                                                    program[pc + 6] = (byte)(dat2 % 256);
                                                    program[pc + 7] = (byte)(dat2 / 256);
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if4light", "miss enter", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if4light", "miss then", 5);
                                        }
                                    }
                                    else if (tokentype(token) == 'r')
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                token = nexttoken(text, ref inputpc);
                                                if (token == "then")
                                                {
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (dat2 > 20)
                                                        {
                                                            errormessage(token, "if4light", "there are just 1-20 registers", 6);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 182;
                                                            program[pc + 1] = (byte)dat1;
                                                            program[pc + 2] = (byte)reg1;
                                                            program[pc + 3] = (byte)dat2;
                                                            program[pc + 4] = 0;
                                                            program[pc + 5] = 0;
                                                            program[pc + 6] = 0;
                                                            program[pc + 7] = 0;
                                                            pc += 8;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "if4light", "miss enter", 8);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "if4light", "miss then", 7);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "if4light", "reg.number", 6);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "if4light", "reg.number", 5);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "if4light", "this parametr should be a number or register", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "if4light", "this parametr should be a operator", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "if4light", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "if4light command", "if4light.", 1);
                        }
                    }

                    #endregion

                    #region ifclap

                    else if (String.Compare(token, "ifclap", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = getint(token);
                            reg1 = 0;
                            if (r == 13)
                            {
                                if (t1 == 12 || t2 == 12) { reg1 = 24; }
                                else if (t1 == 11 || t2 == 11) { reg1 = 28; }
                            }
                            else if (r == 12)
                            {
                                if (t1 == 12 || t2 == 12) { reg1 = 12; }
                                else if (t1 == 11 || t2 == 11) { reg1 = 12; }
                            }
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                dat1 = getint(token);
                                token = nexttoken(text, ref inputpc);
                                if (token == "then")
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        program[pc] = 204;
                                        program[pc + 1] = (byte)reg1;
                                        program[pc + 2] = 0;
                                        if (dat1 == 1)
                                        {
                                            program[pc + 3] = 1;
                                        }
                                        else if (dat1 == 0)
                                        {
                                            program[pc + 3] = 0;
                                        }
                                        program[pc + 4] = 0;
                                        program[pc + 5] = 0;
                                        program[pc + 6] = 32;
                                        program[pc + 7] = 3;
                                        pc += 8;
                                    }
                                    else
                                    {
                                        errormessage(token, "ifclap", "miss enter", 4);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "ifclap", "miss then", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "ifclap", "this parametr should be on/off", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "ifclap", "this parametr should be pulse", 1);
                        }
                    }
                    #endregion

                    #region iffar

                    else if (String.Compare(token, "iffar", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "iffar", "this parametr should be between 1 and 4", 1);
                                }
                                else
                                {
                                    reg1 = 0;
                                    if (r == 1)
                                    {
                                        if (t1 == 32 || t2 == 32) { reg1 = 19; }
                                        else if (t1 == 31 || t2 == 31) { reg1 = 25; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t1 == 32 || t2 == 32) { reg1 = 22; }
                                        else if (t1 == 31 || t2 == 31) { reg1 = 26; }
                                    }
                                    else if (r == 3)
                                    {
                                        if (t1 == 32 || t2 == 32) { reg1 = 24; }
                                        else if (t1 == 31 || t2 == 31) { reg1 = 28; }
                                    }
                                    else if (r == 4)
                                    {
                                        if (t1 == 32 || t2 == 32) { reg1 = 23; }
                                        else if (t1 == 31 || t2 == 31) { reg1 = 27; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ">" || token == "<")
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat2 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (token == "then")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (dat2 > 1023 || dat2 < 0)
                                                    {
                                                        errormessage(token, "iffar", "this parametr should be between 0 and 1023", 4);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 182;
                                                        program[pc + 1] = (byte)dat1;
                                                        program[pc + 2] = (byte)reg1;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = (byte)(dat2 % 256);
                                                        program[pc + 7] = (byte)(dat2 / 256);
                                                        pc += 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "iffar", "miss enter", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iffar", "miss then", 5);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat2 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == "then")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            endlinecount++;
                                                            if (dat2 > 20)
                                                            {
                                                                errormessage(token, "iffar", "there are just 1-20 registers", 6);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 182;
                                                                program[pc + 1] = (byte)dat1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)dat2;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "iffar", "miss enter", 8);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "iffar", "miss then", 7);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "iffar", "reg.number", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iffar", "reg.number", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "iffar", "this parametr should be a number or register", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iffar", "this parametr should be a operator", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "iffar", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iffar command", "iffar.", 1);
                        }
                    }

                    #endregion

                    #region iffire

                    else if (String.Compare(token, "iffire", true) == 0)
                    {
                        else_seen[if_index] = '\0';
                        if_back[if_index] = pc;
                        if_index++;
                        token = nexttoken(text, ref inputpc);
                        if (token == ".")
                        {
                            token = nexttoken(text, ref inputpc);
                            if (tokentype(token) == 'i')
                            {
                                r = getint(token);
                                if (r > 4 || r < 1)
                                {
                                    errormessage(token, "iffire", "this parametr should be between 1 and 4", 1);
                                }
                                else
                                {
                                    reg1 = 0;
                                    if (r == 1)
                                    {
                                        if (t1 == 72 || t2 == 72) { reg1 = 22; }
                                        else if (t1 == 71 || t2 == 71) { reg1 = 26; }
                                    }
                                    else if (r == 2)
                                    {
                                        if (t1 == 72 || t2 == 72) { reg1 = 19; }
                                        else if (t1 == 71 || t2 == 71) { reg1 = 25; }
                                    }
                                    else if (r == 3)
                                    {
                                        if (t1 == 72 || t2 == 72) { reg1 = 24; }
                                        else if (t1 == 71 || t2 == 71) { reg1 = 28; }
                                    }
                                    else if (r == 4)
                                    {
                                        if (t1 == 72 || t2 == 72) { reg1 = 23; }
                                        else if (t1 == 71 || t2 == 71) { reg1 = 27; }
                                    }
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ">" || token == "<")
                                    {
                                        dat1 = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat2 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (token == "then")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'e')
                                                {
                                                    endlinecount++;
                                                    if (dat2 > 1023 || dat2 < 0)
                                                    {
                                                        errormessage(token, "iffire", "this parametr should be between 0 and 1023", 4);
                                                    }
                                                    else
                                                    {
                                                        program[pc] = 182;
                                                        program[pc + 1] = (byte)dat1;
                                                        program[pc + 2] = (byte)reg1;
                                                        program[pc + 3] = 255;
                                                        program[pc + 4] = 0;
                                                        program[pc + 5] = 0;
                                                        program[pc + 6] = (byte)(dat2 % 256);
                                                        program[pc + 7] = (byte)(dat2 / 256);
                                                        pc += 8;
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "iffire", "miss enter", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iffire", "miss then", 5);
                                            }
                                        }
                                        else if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    dat2 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == "then")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'e')
                                                        {
                                                            endlinecount++;
                                                            if (dat2 > 20)
                                                            {
                                                                errormessage(token, "iffire", "there are just 1-20 registers", 6);
                                                            }
                                                            else
                                                            {
                                                                program[pc] = 182;
                                                                program[pc + 1] = (byte)dat1;
                                                                program[pc + 2] = (byte)reg1;
                                                                program[pc + 3] = (byte)dat2;
                                                                program[pc + 4] = 0;
                                                                program[pc + 5] = 0;
                                                                program[pc + 6] = 0;
                                                                program[pc + 7] = 0;
                                                                pc += 8;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "iffire", "miss enter", 8);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "iffire", "miss then", 7);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "iffire", "reg.number", 6);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "iffire", "reg.number", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "iffire", "this parametr should be a number or register", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "iffire", "this parametr should be a operator", 3);
                                    }
                                }
                            }
                            else
                            {
                                errormessage(token, "iffire", "this parametr should be a number", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "iffire command", "iffire.", 1);
                        }
                    }

                    #endregion
                }
                #endregion

                #region reg

                else if (ch == 'r')
                {
                    #region reg.

                    token = nexttoken(text, ref inputpc);
                    if (token == ".")
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'i')
                        {
                            r = (byte)getint(token);
                            token = nexttoken(text, ref inputpc);
                            if (token == "=")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'r')
                                {
                                    token = nexttoken(text, ref inputpc);
                                    if (token == ".")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            port = (byte)getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (token == "+" || token == "-" || token == "/" || token == "*" || token == "^" || token == "&" || token == "|")
                                            {
                                                di = getint(token);
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'r')
                                                {
                                                    token = nexttoken(text, ref inputpc);
                                                    if (token == ".")
                                                    {
                                                        token = nexttoken(text, ref inputpc);
                                                        if (tokentype(token) == 'i')
                                                        {
                                                            reg1 = (byte)getint(token);
                                                            token = nexttoken(text, ref inputpc);
                                                            if (tokentype(token) == 'e')
                                                            {
                                                                endlinecount++;
                                                                if (r > 20)
                                                                {
                                                                    errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                                }
                                                                else if (port > 20)
                                                                {
                                                                    errormessage(token, "math commands", "there are just 1-20 registers", 2);
                                                                }
                                                                else if (reg1 > 20)
                                                                {
                                                                    errormessage(token, "math commands", "there are just 1-20 registers", 4);
                                                                }
                                                                else
                                                                {
                                                                    program[pc] = (byte)di;
                                                                    program[pc + 1] = (byte)r;
                                                                    program[pc + 2] = (byte)port;
                                                                    program[pc + 3] = (byte)reg1;
                                                                    pc += 4;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                errormessage(token, "math commands", "miss Enter", 5);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errormessage(token, "math commands", "reg.number", 4);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "reg.number", 4);
                                                    }
                                                }
                                                else if (tokentype(token) == 'i')
                                                {
                                                    dat1 = getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else if (port > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 2);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = (byte)di;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = (byte)port;
                                                            program[pc + 3] = 255;
                                                            program[pc + 4] = 0;
                                                            program[pc + 5] = 0;
                                                            program[pc + 6] = (byte)(dat1 % 256);
                                                            program[pc + 7] = (byte)(dat1 / 256);
                                                            pc += 8;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss Enter", 5);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "math commands", "this parametr should be a number or register", 4);
                                                }
                                            }
                                            else if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (r > 20)
                                                {
                                                    errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                }
                                                else if (port > 20)
                                                {
                                                    errormessage(token, "math commands", "there are just 1-20 registers", 2);
                                                }
                                                else
                                                {
                                                    program[pc] = 184;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = 254;
                                                    program[pc + 3] = (byte)port;
                                                    pc += 4;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "miss Enter or unknown operator ", 3);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "reg.number", 2);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "math commands", "reg.number", 2);
                                    }
                                }
                                else if (tokentype(token) == 'i')
                                {
                                    dat2 = getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (r > 20)
                                        {
                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                        }
                                        else
                                        {
                                            program[pc] = 184;
                                            program[pc + 1] = (byte)r;
                                            program[pc + 2] = 255;
                                            program[pc + 3] = 0;
                                            program[pc + 4] = (byte)(dat2 % 256);
                                            program[pc + 5] = (byte)(dat2 / 256);
                                            program[pc + 6] = 0;
                                            program[pc + 7] = 0;
                                            pc += 8;
                                        }
                                    }
                                    else if (token == "+" || token == "-" || token == "/" || token == "*" || token == "^" || token == "&" || token == "|")
                                    {
                                        di = getint(token);
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'r')
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (token == ".")
                                            {
                                                token = nexttoken(text, ref inputpc);
                                                if (tokentype(token) == 'i')
                                                {
                                                    reg1 = (byte)getint(token);
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else if (reg1 > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 4);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = (byte)di;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 255;
                                                            program[pc + 3] = (byte)reg1;
                                                            program[pc + 4] = (byte)(dat2 % 256);
                                                            program[pc + 5] = (byte)(dat2 / 256);
                                                            program[pc + 6] = 0;
                                                            program[pc + 7] = 0;
                                                            pc += 8;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss Enter", 5);
                                                    }
                                                }
                                                else
                                                {
                                                    errormessage(token, "math commands", "reg.number", 4);
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "reg.number", 4);
                                            }
                                        }
                                        else if (tokentype(token) == 'i')
                                        {
                                            dat3 = getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (r > 20)
                                                {
                                                    errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                }
                                                else
                                                {
                                                    program[pc] = (byte)di;
                                                    program[pc + 1] = (byte)r;
                                                    program[pc + 2] = 255;
                                                    program[pc + 3] = 255;
                                                    program[pc + 4] = (byte)(dat2 % 256);
                                                    program[pc + 5] = (byte)(dat2 / 256);
                                                    program[pc + 6] = (byte)(dat3 % 256);
                                                    program[pc + 7] = (byte)(dat3 / 256);
                                                    pc += 8;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "miss Enter", 5);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "this parametr should be a number or register", 4);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "math commands", "miss Enter or unknown operator ", 3);
                                    }
                                }
                                else if (tokentype(token) == 'c')
                                {
                                    dat2 = 0;
                                    reg2 = 0;
                                    if (token == "7line")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                if (dat2 > 7 || dat2 < 1)
                                                {
                                                    errormessage(token, "math commands", "nember should be between 1 and 7", 1);
                                                }
                                                else
                                                {
                                                    reg2 = 0;

                                                    if (dat2 == 1)
                                                    {
                                                        reg2 = 24;
                                                    }
                                                    else if (dat2 == 2)
                                                    {
                                                        reg2 = 23;
                                                    }
                                                    else if (dat2 == 3)
                                                    {
                                                        reg2 = 22;
                                                    }
                                                    else if (dat2 == 4)
                                                    {
                                                        reg2 = 19;
                                                    }
                                                    else if (dat2 == 5)
                                                    {
                                                        reg2 = 28;
                                                    }
                                                    else if (dat2 == 6)
                                                    {
                                                        reg2 = 27;
                                                    }
                                                    else if (dat2 == 7)
                                                    {
                                                        reg2 = 25;
                                                    }
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 1);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 184;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 253;
                                                            program[pc + 3] = (byte)reg2;
                                                            pc += 4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss enter ", 4);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "this parametershiould be a number ", 3);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "7line. ", 2);
                                        }
                                    }
                                    else if (token == "temp")
                                    {
                                        if (t1 == 102 || t2 == 102)
                                        {
                                            reg2 = 22;
                                        }

                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (r > 20)
                                            {
                                                errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                            }
                                            else
                                            {
                                                program[pc] = 184;
                                                program[pc + 1] = (byte)r;
                                                program[pc + 2] = 253;
                                                program[pc + 3] = (byte)reg2;
                                                pc += 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "miss enter ", 3);
                                        }
                                    }
                                    else if (token == "gas")
                                    {
                                        if (t1 == 102 || t2 == 102)
                                        {
                                            reg2 = 24;
                                        }

                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (r > 20)
                                            {
                                                errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                            }
                                            else
                                            {
                                                program[pc] = 184;
                                                program[pc + 1] = (byte)r;
                                                program[pc + 2] = 253;
                                                program[pc + 3] = (byte)reg2;
                                                pc += 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "miss enter ", 3);
                                        }
                                    }
                                    else if (token == "laser")
                                    {
                                        if (t1 == 102 || t2 == 102)
                                        {
                                            reg2 = 23;
                                        }

                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (r > 20)
                                            {
                                                errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                            }
                                            else
                                            {
                                                program[pc] = 184;
                                                program[pc + 1] = (byte)r;
                                                program[pc + 2] = 253;
                                                program[pc + 3] = (byte)reg2;
                                                pc += 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "miss enter ", 3);
                                        }
                                    }
                                    else if (token == "extra")
                                    {
                                        if (t1 == 102 || t2 == 102)
                                        {
                                            reg2 = 19;
                                        }

                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (r > 20)
                                            {
                                                errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                            }
                                            else
                                            {
                                                program[pc] = 184;
                                                program[pc + 1] = (byte)r;
                                                program[pc + 2] = 253;
                                                program[pc + 3] = (byte)reg2;
                                                pc += 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "miss enter ", 3);
                                        }
                                    }
                                    else if (token == "ultrasonic")
                                    {
                                        if (t1 == 51 || t2 == 51)
                                        {
                                            reg2 = 1;
                                        }
                                        else if (t1 == 52 || t2 == 52)
                                        {
                                            reg2 = 2;
                                        }

                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'e')
                                        {
                                            endlinecount++;
                                            if (r > 20)
                                            {
                                                errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                            }
                                            else
                                            {
                                                program[pc] = 205;
                                                program[pc + 1] = (byte)r;
                                                if (reg2 == 2)
                                                {
                                                    program[pc + 2] = 255;
                                                }
                                                else
                                                {
                                                    program[pc + 2] = 0;
                                                }
                                                program[pc + 3] = 0;
                                                pc += 4;
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "miss enter ", 3);
                                        }
                                    }
                                    else if (token == "4line")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                if (dat2 > 4 || dat2 < 1)
                                                {
                                                    errormessage(token, "math commands", "this parametr should be between 1 and 4 ", 3);
                                                }
                                                else
                                                {
                                                    reg2 = 0;
                                                    if (dat2 == 1)
                                                    {
                                                        if (t1 == 42 || t2 == 42) { reg2 = 22; }
                                                        else if (t1 == 41 || t2 == 41) { reg2 = 26; }
                                                    }
                                                    else if (dat2 == 2)
                                                    {
                                                        if (t1 == 42 || t2 == 42) { reg2 = 23; }
                                                        else if (t1 == 41 || t2 == 41) { reg2 = 27; }
                                                    }
                                                    else if (dat2 == 3)
                                                    {
                                                        if (t1 == 42 || t2 == 42) { reg2 = 24; }
                                                        else if (t1 == 41 || t2 == 41) { reg2 = 28; }
                                                    }
                                                    else if (dat2 == 4)
                                                    {
                                                        if (t1 == 42 || t2 == 42) { reg2 = 19; }
                                                        else if (t1 == 41 || t2 == 41) { reg2 = 25; }
                                                    }
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 184;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 253;
                                                            program[pc + 3] = (byte)reg2;
                                                            pc += 4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss enter ", 4);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "this parametershiould be a number ", 7);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "4line. ", 6);
                                        }
                                    }
                                    else if (token == "far")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                if (dat2 > 4 || dat2 < 1)
                                                {
                                                    errormessage(token, "math commands", "this parameter should be betrween 1 and 4 ", 3);
                                                }
                                                else
                                                {
                                                    reg2 = 0;
                                                    if (dat2 == 1)
                                                    {
                                                        if (t1 == 32 || t2 == 32) { reg2 = 19; }
                                                        else if (t1 == 31 || t2 == 31) { reg2 = 25; }
                                                    }
                                                    else if (dat2 == 2)
                                                    {
                                                        if (t1 == 32 || t2 == 32) { reg2 = 22; }
                                                        else if (t1 == 31 || t2 == 31) { reg2 = 26; }
                                                    }
                                                    else if (dat2 == 3)
                                                    {
                                                        if (t1 == 32 || t2 == 32) { reg2 = 24; }
                                                        else if (t1 == 31 || t2 == 31) { reg2 = 28; }
                                                    }
                                                    else if (dat2 == 4)
                                                    {
                                                        if (t1 == 32 || t2 == 32) { reg2 = 23; }
                                                        else if (t1 == 31 || t2 == 31) { reg2 = 27; }
                                                    }
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 184;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 253;
                                                            program[pc + 3] = (byte)reg2;
                                                            pc += 4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss enter ", 4);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "this parametershiould be a number ", 7);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "far. ", 6);
                                        }
                                    }
                                    else if (token == "fire")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                if (dat2 > 4 || dat2 < 1)
                                                {
                                                    errormessage(token, "math commands", "this parametr should be between 1 and 4 ", 3);
                                                }
                                                else
                                                {
                                                    reg2 = 0;
                                                    if (dat2 == 1)
                                                    {
                                                        if (t1 == 72 || t2 == 72) { reg2 = 22; }
                                                        else if (t1 == 71 || t2 == 71) { reg2 = 26; }
                                                    }
                                                    else if (dat2 == 2)
                                                    {
                                                        if (t1 == 72 || t2 == 72) { reg2 = 19; }
                                                        else if (t1 == 71 || t2 == 71) { reg2 = 25; }
                                                    }
                                                    else if (dat2 == 3)
                                                    {
                                                        if (t1 == 72 || t2 == 72) { reg2 = 24; }
                                                        else if (t1 == 71 || t2 == 71) { reg2 = 28; }
                                                    }
                                                    else if (dat2 == 4)
                                                    {
                                                        if (t1 == 72 || t2 == 72) { reg2 = 23; }
                                                        else if (t1 == 71 || t2 == 71) { reg2 = 27; }
                                                    }
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 184;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 253;
                                                            program[pc + 3] = (byte)reg2;
                                                            pc += 4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss enter ", 4);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "this parametershiould be a number ", 7);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "fire. ", 6);
                                        }
                                    }
                                    else if (token == "2servo")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (token == ".")
                                        {
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'i')
                                            {
                                                dat2 = getint(token);
                                                if (dat2 > 2 || dat2 < 1)
                                                {
                                                    errormessage(token, "math commands", "this parameter should be between 1 and 2 ", 3);
                                                }
                                                else
                                                {
                                                    reg2 = 0;
                                                    if (dat2 == 1)
                                                    {
                                                        if (t1 == 92) { reg2 = 22; }
                                                        else if (t2 == 92) { reg2 = 22; }
                                                        else if (t1 == 91) { reg2 = 26; }
                                                        else if (t2 == 91) { reg2 = 26; }
                                                    }
                                                    else if (dat2 == 2)
                                                    {
                                                        if (t1 == 92) { reg2 = 24; }
                                                        else if (t2 == 92) { reg2 = 24; }
                                                        else if (t1 == 91) { reg2 = 28; }
                                                        else if (t2 == 91) { reg2 = 28; }
                                                    }
                                                    token = nexttoken(text, ref inputpc);
                                                    if (tokentype(token) == 'e')
                                                    {
                                                        endlinecount++;
                                                        if (r > 20)
                                                        {
                                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                        }
                                                        else
                                                        {
                                                            program[pc] = 184;
                                                            program[pc + 1] = (byte)r;
                                                            program[pc + 2] = 253;
                                                            program[pc + 3] = (byte)reg2;
                                                            pc += 4;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errormessage(token, "math commands", "miss enter ", 4);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "this parametershiould be a number ", 7);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "2servo. ", 6);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "math commands", "unknown command ", 2);
                                    }
                                }
                                else if (tokentype(token) == 'p')
                                {
                                    dat2 = (byte)getint(token);
                                    token = nexttoken(text, ref inputpc);
                                    if (tokentype(token) == 'e')
                                    {
                                        endlinecount++;
                                        if (r > 20)
                                        {
                                            errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                        }
                                        else
                                        {
                                            program[pc] = 177;
                                            program[pc + 1] = (byte)dat2;
                                            program[pc + 2] = (byte)r;
                                            program[pc + 3] = 0;
                                            pc += 4;
                                        }
                                    }
                                    else if (token == ".")
                                    {
                                        token = nexttoken(text, ref inputpc);
                                        if (tokentype(token) == 'i')
                                        {
                                            dat3 = (byte)getint(token);
                                            token = nexttoken(text, ref inputpc);
                                            if (tokentype(token) == 'e')
                                            {
                                                endlinecount++;
                                                if (dat3 > 9 && dat2 == getint("pin"))
                                                {
                                                    errormessage(token, "math commands", "there are just 0-9 pin s", 3);
                                                }
                                                else if (r > 20)
                                                {
                                                    errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                                }
                                                else
                                                {
                                                    program[pc] = 177;
                                                    program[pc + 1] = (byte)(dat2 + dat3 + 1);
                                                    program[pc + 2] = (byte)r;
                                                    program[pc + 3] = 0;
                                                    pc += 4;
                                                }
                                            }
                                            else
                                            {
                                                errormessage(token, "math commands", "miss Enter", 3);
                                            }
                                        }
                                        else
                                        {
                                            errormessage(token, "math commands", "reg.number", 2);
                                        }
                                    }
                                    else
                                    {
                                        errormessage(token, "math commands", "reg.number", 2);
                                    }
                                }
                                else
                                {
                                    errormessage(token, "math commands", "this parametr should be a number or register or port", 2);
                                }
                            }
                            else if (token == "++")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    if (r > 20)
                                    {
                                        errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                    }
                                    else
                                    {
                                        program[pc] = 194;
                                        program[pc + 1] = 194;
                                        program[pc + 2] = (byte)r;
                                        program[pc + 3] = (byte)r;
                                        pc += 4;
                                    }
                                }
                                else
                                {
                                    errormessage(token, "math commands", "miss Enter", 3);
                                }
                            }
                            else if (token == "--")
                            {
                                token = nexttoken(text, ref inputpc);
                                if (tokentype(token) == 'e')
                                {
                                    endlinecount++;
                                    if (r > 20)
                                    {
                                        errormessage(token, "math commands", "there are just 1-20 registers", 0);
                                    }
                                    else
                                    {
                                        program[pc] = 200;
                                        program[pc + 1] = 200;
                                        program[pc + 2] = (byte)r;
                                        program[pc + 3] = (byte)r;
                                        pc += 4;
                                    }
                                }
                                else
                                {
                                    errormessage(token, "math commands", "miss Enter", 3);
                                }
                            }
                            else
                            {
                                errormessage(token, "math commands", " = or ++ or --", 2);
                            }
                        }
                        else
                        {
                            errormessage(token, "math commands", "reg.number", 0);
                        }
                    }
                    else
                    {
                        errormessage(token, "math commands", "reg.number", 0);
                    }

                    #endregion
                }
                #endregion

                #region label

                else if (ch == 'u')
                {
                    token = nexttoken(text, ref inputpc);
                    if (token == ":")
                    {
                        token = nexttoken(text, ref inputpc);
                        if (tokentype(token) == 'e')
                        {
                            endlinecount++;
                        }
                        else
                        {
                            errormessage(token, "Label", "miss Enter", 2);
                        }
                    }
                    else
                    {
                        errormessage(token, "Label", "miss \":\"", 1);
                    }
                }

                #endregion
            }

            if (error == 0)
            {
                if (if_index == 0 && for_index == 0)
                {
                    return true;
                }
                else
                {
                    if (if_index != 0)
                    {
                        token = "if-else-endif";
                    }
                    if (for_index != 0)
                    {
                        token = "for-next";
                    }
                    errormessage("stack", token, "miss match " + token + " s", 0);

                    return false;
                }
            }
            return false;
        }
    }
}
