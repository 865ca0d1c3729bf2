/*
 * Gives each state an integer code, grouped in numbered blocks: COM events from 1000, COM gets
 * from 1100, COM sets from 1200, TCP events from 2000 and PAR gets from 3000. Each block's _Base
 * member has the same value as the block's first member. Subtracting the base gives a member's
 * position within its block.
 */
using System;
using System.Security;

namespace TCONNECTOR2Lib
{
    #region Enum

    public enum etag_TC_State
    {
        // COM Source
        e_State_COM_EV_Base = 1000,
        /// <summary>
        /// Shares 1000 with e_State_COM_EV_Base, so Enum.ToString or Enum.GetName on 1000 may
        /// return either name.
        /// </summary>
        e_State_COM_EV_BREAK = 1000,
        e_State_COM_EV_CTS = 1001,
        e_State_COM_EV_DSR = 1002,
        e_State_COM_EV_ERR = 1003,
        e_State_COM_EV_PERR = 1004,
        e_State_COM_EV_RING = 1005,
        e_State_COM_EV_RLSD = 1006,
        e_State_COM_EV_RXCHAR = 1007,
        e_State_COM_EV_RX80FULL = 1008,
        e_State_COM_EV_TXEMPTY = 1009,

        // COM Get
        e_State_COM_GET_Base = 1100,
        /// <summary>
        /// The COM event block uses 1000–1009, so this block starts clear of it at 1100.
        /// </summary>
        e_State_COM_GET_CTS = 1100,
        e_State_COM_GET_DSR = 1101,
        e_State_COM_GET_RING = 1102,
        e_State_COM_GET_RSLD = 1103,

        // COM Set
        e_State_COM_SET_Base = 1200,
        /// <summary>
        /// Example of the offset: e_State_COM_SET_XON (1205) minus e_State_COM_SET_Base (1200)
        /// gives 5.
        /// </summary>
        e_State_COM_SET_DTRCLR = 1200,
        e_State_COM_SET_RTSCLR = 1201,
        e_State_COM_SET_DTRSET = 1202,
        e_State_COM_SET_RTSSET = 1203,
        e_State_COM_SET_XOFF = 1204,
        e_State_COM_SET_XON = 1205,
        e_State_COM_SET_BREAKCLR = 1206,
        e_State_COM_SET_BREAKSET = 1207,

        // TCP Source
        e_State_TCP_EV_Base = 2000,
        e_State_TCP_EV_READ = 2000,
        e_State_TCP_EV_WRITE = 2001,
        e_State_TCP_EV_OOB = 2002,
        e_State_TCP_EV_ACCEPT = 2003,
        e_State_TCP_EV_CONNECT = 2004,
        e_State_TCP_EV_CLOSE = 2005,
        e_State_TCP_EV_QOS = 2006,
        e_State_TCP_EV_GROUP_QOS = 2007,
        e_State_TCP_EV_ROUTING_INTERFACE_CHANGE = 2008,
        e_State_TCP_EV_ADDRESS_LIST_CHANGE = 2009,

        // PAR Get
        e_State_PAR_GET_Base = 3000,
        /// <summary>
        /// The PAR block has only Get states, at 3000–3007.
        /// </summary>
        e_State_PAR_GET_INIT = 3000,
        e_State_PAR_GET_AUTOFEED = 3001,
        e_State_PAR_GET_PAPER_EMPTY = 3002,
        e_State_PAR_GET_OFF_LINE = 3003,
        e_State_PAR_GET_POWER_OFF = 3004,
        e_State_PAR_GET_NOT_CONNECTED = 3005,
        e_State_PAR_GET_BUSY = 3006,
        e_State_PAR_GET_SELECTED = 3007,
    };

    #endregion

}
