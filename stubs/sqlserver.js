// Stand-in for SQL Server: answers only the TDS of a login (PRELOGIN, LOGIN7) and runs no SQL.
require('net').createServer(s => {
    s.on('error', () => {});
    s.on('data', d => {
        const body = Buffer.from(d[0] == 0x12 ? '00000B00060100110001FF0F000000000002' : 'AD0A000174000004000F000000FD' + '00'.repeat(12), 'hex');
        s.write(Buffer.concat([Buffer.from([4, 1, 0, body.length + 8, 0, 0, 1, 0]), body]));
    });
}).listen(1433, '127.0.0.1');
