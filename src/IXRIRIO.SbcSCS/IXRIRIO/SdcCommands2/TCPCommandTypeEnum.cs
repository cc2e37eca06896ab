/*
 * Numbers the command set: values count up implicitly from 0 to 12, then restart explicitly at 19
 * and run on to 27, leaving 13 to 18 unused.
 */
namespace IXRIRIO.SdcCommands2
{
    //Access Commands
    public enum TCPCommandTypeEnum
    {
        COMMAND_DISCONNECT_FROM_SERVER = 0,
        COMMAND_RECEIVE_SERVER_PROPERTIES,              //1
        COMMAND_SET_LANGUAGE,                           //2
        COMMAND_PING,                                     //3
        COMMAND_SET_SCM_TYPE,                           //4
        COMMAND_GET_MODULE_NAME,                        //5
        COMMAND_GET_POSSIBLE_CONNECTIONS,               //6
        COMMAND_SET_CONNECTION,                         //7
        COMMAND_SET_COMMUNICATION_PARAMETERS,           //8
        COMMAND_GET_COMMUNICATION_PARAMETER,            //9
        COMMAND_CONNECT_TO_DEVICE,                      //10
        COMMAND_DISCONNECT_FROM_DEVICE,                 //11
        COMMAND_IS_DEVICE_CONNECTED,                    //12
        /// <summary>
        /// The explicit 19 resets numbering, and every later member takes the previous value plus
        /// one. Inserting a member anywhere shifts all following values and puts the trailing
        /// number comments out of step.
        /// </summary>
        COMMAND_ADD_GROUP = 19,                         //19
        COMMAND_CLEAR_GROUP,                            //20
        COMMAND_CLEAR_ALL_GROUPS,                       //21
        COMMAND_GET_GROUP_UPDATE,                       //22
        COMMAND_READ_GROUP_ASYNC,                       //23
        COMMAND_READ_GROUP_CYCLIC_REGISTER,             //24
        COMMAND_ABORT_ASYNC_GROUP_ACTION,               //25
        COMMAND_WRITE_GROUP_ASYNC,                      //26
        /// <summary>
        /// This is the last member, with implicit value 27.
        /// </summary>
        COMMAND_GET_COMMUNICATION_PARAMETER_NAMES,      //27
    };
}
