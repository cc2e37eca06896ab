/*
 * Runs the receive loop for a CFramer on a worker thread. Each frame read resets the ping timer
 * and applies its acknowledgements, and is then dispatched on its stream type text. Open and close
 * messages reset or set stream states under a lock on stati, and a ping gets a pong. Any other
 * type is a stream number whose data goes to that stream's input buffer after an optional MD5
 * check. The loop ends on termination, on a lost connection or on any exception.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using IXRIRIO.CommunicationUtils.Exceptions;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.allSbcModules
{
	public class CFramerReadThread : CMyBaseWorkerThread
	{
		private CFramer m_Framer;
		private string m_strConnectionName;
		/// <summary>
		/// One MD5 instance serves every frame on this thread, and it is reinitialised before each
		/// hash.
		/// </summary>
		private MD5 m_md5Hash=MD5.Create();

		internal CFramerReadThread(CFramer a_Framer,string a_strConnectionName)
		{
			m_strConnectionName=a_strConnectionName;
			m_Framer=a_Framer;
		}

		protected override int workerMain()
		{
			try
			{
				while(!m_bTerminate)
				{
					if(m_Framer.readNextFrame())
					{
						m_Framer.pingThread.communicationNow();

						CFormatter aFormatter=m_Framer.readFormatter;

						foreach(CAck anAck in aFormatter.ack)
						{
							m_Framer.ackManager.ackRecv(anAck.stream,anAck.unsendCount);
						}

						if(aFormatter.streamType.StartsWith("Open"))
						{
							// OpenAck is tested first because it also starts with Open; the stream
							// number follows the seven characters of OpenAck, so OpenAck2 gives
							// stream 2.
							if(aFormatter.streamType.StartsWith("OpenAck"))
							{
                                int nStream = int.Parse(aFormatter.streamType.Substring(7));

								m_Framer.inputBuffer[nStream].clear();
								m_Framer.openAckReceived(nStream);
								lock(m_Framer.stati)
								{
									m_Framer.stati[nStream]|=CFramer.TStatus.ack;
								}
							}
							else
							{
								// An open request is separated by semicolons, so
								// Open;3;True;1024;1 opens stream 3 with acknowledgements on, an
								// ack buffer size of 1024 and priority 1.
								string[] strParams=aFormatter.streamType.Split(';');

								int		nStream=int.Parse(strParams[1]);
								bool	bSendAck=bool.Parse(strParams[2]);
								int		nAckBufferSize=int.Parse(strParams[3]);
								int		nPriority=int.Parse(strParams[4]);

								m_Framer.inputBuffer[nStream].clear();
								m_Framer.openReceived(nStream,bSendAck,nAckBufferSize,nPriority);
								lock(m_Framer.stati)
								{
									m_Framer.stati[nStream]|=CFramer.TStatus.ack;
								}
							}
						}
						else if(aFormatter.streamType.StartsWith("Close"))
						{
							// CloseAck is tested before Close for the same reason as OpenAck;
							// Close is five characters, so Close4 gives stream 4.
							if(aFormatter.streamType.StartsWith("CloseAck"))
							{
								int nStream=int.Parse(aFormatter.streamType.Substring(8));

								m_Framer.closeAckReceived(nStream);
								lock(m_Framer.stati)
								{
									m_Framer.stati[nStream]=CFramer.TStatus.closed;
								}
							}
							else
							{
								int nStream=int.Parse(aFormatter.streamType.Substring(5));
							
								m_Framer.closeReceived(nStream);
								lock(m_Framer.stati)
								{
									m_Framer.stati[nStream]=CFramer.TStatus.closed;
								}
							}
						}
						else if(aFormatter.streamType.StartsWith("Ping"))
						{
							m_Framer.pong();
						}
						else if(aFormatter.streamType.StartsWith("Pong"))
						{}
						else
						{
                            int nStream = int.Parse(aFormatter.streamType);
							string strSharedSecret=m_Framer.getSharedSecrect(nStream);

							CDataNodeCollection aCollection=aFormatter.data;
							CDataNode aNode=aCollection[aCollection.Count-1];

							// With a secret, the last node must be named MD5. It is removed, and a
							// hash over the remaining data plus the UTF-8 secret must match it
							// byte for byte, or the frame is skipped. Without a secret, a frame
							// carrying an MD5 node is skipped.
							if(strSharedSecret!="")
							{
								if(aNode.name!="MD5")
								{
									continue;
								}
								aCollection.RemoveAt(aCollection.Count-1);

								CByteArray aArray=aCollection.getByteArray();
								aArray.add(Encoding.UTF8.GetBytes(strSharedSecret));
								
								m_md5Hash.Initialize();
								byte[] nOwnHashValue=m_md5Hash.ComputeHash(aArray.getData());
								byte[] nReceiveHashValue=aNode.objectByteArray;

								if(nOwnHashValue.Length!=nReceiveHashValue.Length)
								{
									continue;
								}

								bool bIsEqual=true;

								for(int loop=0;loop<nOwnHashValue.Length;loop++)
								{
									if(nOwnHashValue[loop]!=nReceiveHashValue[loop])
									{
										bIsEqual=false;
									}
								}

								if(!bIsEqual)
								{
									System.Diagnostics.Trace.WriteLine("Hashwerte simmten nicht!");
									continue;
								}
							}
							else
							{
								if(aNode.name=="MD5")
								{
									System.Diagnostics.Trace.WriteLine("Es wurde ein Paket mit Hashwert empfangen!");
									continue;
								}
							}

							if(m_Framer.stati[nStream]!=CFramer.TStatus.none)
							{
								m_Framer.inputBuffer[nStream].addCollection(aFormatter.data);
							}
						}
					}
					else
					{
						// A failed read only ends the loop once the framer reports it is
						// disconnected; otherwise the next read is tried.
						if(!m_Framer.isConnected)
						{
							m_Framer.closeAllAsync();
							return 0;
						}
					}
				}
			}
			catch(Exception ex) 
			{ 
				System.Diagnostics.Trace.WriteLine("CFramerReadThread:"+ex.ToString()+" verlassen."); 
			}
			
			return 0;
		}
	}
}
